/*
 * Checks CVehicleSettings as a categorized CMyPropertyGrid on a shown form presents it. The tests
 * cover which rows exist for an axle count, how the value converters format and parse, and where
 * typed values land in the vehicle's fields. Rows are read back from the grid's own tree, and
 * values are entered as text through each row's converter, as a user's typing would be.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DaltaNor;
using Xunit;

public class VehicleSettingsTests : IDisposable
{
    Form form = new Form();
    CMyPropertyGrid grid = new CMyPropertyGrid();
    CVehicleSettings vehicle = new CVehicleSettings();

    public VehicleSettingsTests()
    {
        LangDllWrapper.Init();
        vehicle.m_propertyGridParent = grid;
        grid.PropertySort = PropertySort.Categorized;
        grid.SelectedObject = vehicle;
        form.Controls.Add(grid);
        form.Show();
    }

    public void Dispose()
    {
        form.Dispose();
    }

    // The property rows that the grid shows, in the grid's order
    List<PropertyDescriptor> Rows()
    {
        GridItem root = grid.SelectedGridItem;
        // The selected item can sit anywhere in the tree; climbing to the root reaches every
        // category, and the children of each category are the rows.
        while (root.Parent != null)
            root = root.Parent;
        return root.GridItems.Cast<GridItem>().SelectMany(category => category.GridItems.Cast<GridItem>())
            .Select(row => row.PropertyDescriptor).ToList();
    }

    // Types a text into a row as the grid does: through the row's converter
    void Type(string strRow, string strText)
    {
        PropertyDescriptor pd = Rows().Single(row => row.Name == strRow);
        pd.SetValue(vehicle, pd.Converter.ConvertFromString(strText));
    }

    static string[] Numbered(string strRow, int iCount)
    {
        // Adds a two-digit suffix counting from 01; for example, dDamping with 3 gives dDamping01,
        // dDamping02 and dDamping03.
        return Enumerable.Range(1, iCount).Select(i => strRow + i.ToString("00")).ToArray();
    }

    [Fact]
    public void RowsFollowTheAxleCount()
    {
        string[] general = { "dCOGHeight", "dCOGPos", "dFrontOverhang", "dHeight", "dLength", "dMass", "dWidth", "iNrOfAxles" };
        Assert.Equal(general, Rows().Select(row => row.Name).OrderBy(name => name, StringComparer.Ordinal));

        Type("iNrOfAxles", "3");

        List<string> rows = Rows().Select(row => row.Name).ToList();
        // With 3 axles there are 31 rows: 8 general rows, 2 wheelbases between the axles, 3 each
        // of track width, tire diameter and tire width, and 6 each of elasticity and damping, two
        // per axle.
        Assert.Equal(general.Length + 2 + 3 * 3 + 6 * 2, rows.Count);
        foreach (string[] perAxle in new[] { Numbered("dWheelbase", 2), Numbered("dTrackwidth", 3),
            Numbered("dTireDiameter", 3), Numbered("dTireWidth", 3), Numbered("dElasticity", 6), Numbered("dDamping", 6) })
            Assert.Equal(perAxle, rows.Where(name => name.StartsWith(perAxle[0].Substring(0, perAxle[0].Length - 2))));

        // Set from code before a grid is attached, as while loading vehicle data
        CVehicleSettings loaded = new CVehicleSettings();
        // The setter is expected to store the count even when no grid is attached.
        loaded.iNrOfAxles = 3;
        Assert.Equal(3, loaded.m_iNrOfAxles);
    }

    [Theory]
    [InlineData(typeof(CDistValueConverter), "1,8 m")]
    [InlineData(typeof(CWeightValueConverter), "1,8 kg")]
    [InlineData(typeof(CTimeValueConverter), "1,8 s")]
    [InlineData(typeof(CDoubleValueConverter), "1,8")]
    public void ConvertersParseTheirOwnTextAndRefuseOthers(Type converterType, string strShown)
    {
        TypeConverter converter = (TypeConverter)Activator.CreateInstance(converterType);
        CultureInfo previous = Thread.CurrentThread.CurrentCulture;
        // German culture makes the comma the decimal separator; the finally block restores the
        // previous culture so later tests keep it.
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            Assert.Equal(strShown, converter.ConvertToString(1.8));
            Assert.Equal(1.8, converter.ConvertFromString(strShown));
            // Surrounding blanks and a missing unit are both expected to parse.
            Assert.Equal(1.8, converter.ConvertFromString(" 1,8 "));
            Assert.ThrowsAny<Exception>(() => converter.ConvertFromString("abc"));
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = previous;
        }
    }

    [Fact]
    public void TypedValuesLandInTheirSlots()
    {
        Type("iNrOfAxles", "3");
        Type("dLength", (1.8).ToString() + " m");
        // dDamping06 is the sixth damping value, index 5 of the array; no other damping slot is
        // expected to change.
        Type("dDamping06", (0.7).ToString());

        Assert.Equal(1.8, vehicle.m_dLength);
        Assert.Equal(0.7, vehicle.m_dSuspDampingArr[5]);
        Assert.Single(vehicle.m_dSuspDampingArr, d => d != 0);
        // Unparsable text is expected to throw and to leave the earlier length of 1.8 in place.
        Assert.ThrowsAny<Exception>(() => Type("dLength", "abc"));
        Assert.Equal(1.8, vehicle.m_dLength);
    }
}
