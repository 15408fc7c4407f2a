/*
 * Checks the language lookup from end to end. A form built after Init comes up with its texts
 * translated, and the vehicle settings' attributes read in English. Unknown texts, and any text
 * after Free, keep their designed wording. xUnit creates a new class instance for each test, so
 * every test starts from a fresh Init in the constructor.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DaltaNor;
using Xunit;

// The language library is loaded once for the whole program, so no two tests run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LanguageTests
{
    public LanguageTests()
    {
        LangDllWrapper.Init();
    }

    class VehicleForm : EVDAZAForm
    {
        public Label label, unknownLabel;
        public ToolStripMenuItem menuItem, subItem, contextItem;
        public ToolStripButton imageButton;
        public DataGridViewColumn taggedColumn, untaggedColumn;
        public ColumnHeader listColumn;

        public override void InitializeComponent()
        {
            Text = "Fahrzeug";
            label = new Label { Text = "Länge" };
            unknownLabel = new Label { Text = "Unbekannt" };
            menuItem = new ToolStripMenuItem("Allgemein");
            subItem = new ToolStripMenuItem("Breite");
            menuItem.DropDownItems.Add(subItem);
            MenuStrip menu = new MenuStrip();
            menu.Items.Add(new ToolStripSeparator());
            menu.Items.Add(menuItem);
            imageButton = new ToolStripButton("Höhe") { DisplayStyle = ToolStripItemDisplayStyle.Image };
            ToolStrip toolStrip = new ToolStrip();
            toolStrip.Items.Add(imageButton);
            DataGridView grid = new DataGridView();
            taggedColumn = new DataGridViewTextBoxColumn { HeaderText = "Spalte", Tag = "Radstand" };
            untaggedColumn = new DataGridViewTextBoxColumn { HeaderText = "Spurweite" };
            grid.Columns.AddRange(taggedColumn, untaggedColumn);
            ListView listView = new ListView();
            listColumn = listView.Columns.Add("Spurweite");
            contextItem = new ToolStripMenuItem("Federung");
            label.ContextMenuStrip = new ContextMenuStrip();
            label.ContextMenuStrip.Items.Add(contextItem);
            Controls.AddRange(new Control[] { label, unknownLabel, menu, toolStrip, grid, listView });
        }
    }

    [Fact]
    public void FormTreeComesUpTranslated()
    {
        using (VehicleForm form = new VehicleForm())
        {
            Assert.Equal("Vehicle", form.Text);
            Assert.Equal("Length", form.label.Text);
            Assert.Equal("Unbekannt", form.unknownLabel.Text);
            Assert.Equal("General", form.menuItem.Text);
            Assert.Equal("Width", form.subItem.Text);
            // An image-only button is expected to keep its designed text and to carry the
            // translation in its tool tip instead.
            Assert.Equal("Höhe", form.imageButton.Text);
            Assert.Equal("Height", form.imageButton.ToolTipText);
            // Grid columns are looked up by their Tag, so the tagged column gets the Tag's
            // translation and the column without a Tag keeps its header.
            Assert.Equal("Wheelbase", form.taggedColumn.HeaderText);
            Assert.Equal("Spurweite", form.untaggedColumn.HeaderText);
            Assert.Equal("Track width", form.listColumn.Text);
            Assert.Equal("Suspension elasticity", form.contextItem.Text);
        }
    }

    [Fact]
    public void VehicleAttributesReadInEnglish()
    {
        PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(typeof(CVehicleSettings));

        Assert.Equal("Front overhang", pdc["dFrontOverhang"].DisplayName);
        Assert.Equal("General", pdc["dFrontOverhang"].Category);
        Assert.Equal("Distance from the vehicle front to axle 1", pdc["dFrontOverhang"].Description);
        Assert.Equal("Axle 3 right", pdc["dDamping06"].DisplayName);
        Assert.Equal("Damping", pdc["dDamping06"].Category);
    }

    [Fact]
    public void UnknownTextsAndTextsAfterFreeStayAsDesigned()
    {
        int id = 0;
        Assert.Equal("General", LangDllWrapper.GetTextByIdStr("Allgemein", ref id));
        // The id is the text's line number in the library, 1 for this text.
        Assert.Equal(1, id);
        Assert.Null(LangDllWrapper.GetTextByIdStr("Unbekannt", ref id));
        Assert.Null(LangDllWrapper.GetTextByIdStr(null, ref id));
        Assert.Equal("Unbekannt", LangDllWrapper.NetReplaceLanguage("Unbekannt"));

        LangDllWrapper.Free();
        // A second Free in a row is expected to pass without error, and lookups afterwards return
        // every text unchanged.
        LangDllWrapper.Free();
        Assert.Equal("Länge", LangDllWrapper.NetReplaceLanguage("Länge"));
        using (VehicleForm form = new VehicleForm())
        {
            Assert.Equal("Fahrzeug", form.Text);
            Assert.Equal("Länge", form.label.Text);
        }
    }
}
