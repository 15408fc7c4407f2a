/*
 * Holds WinForms helpers for translated forms and for the property grid. EVDAZAForm builds its
 * controls through the overridable InitializeComponent and then hands itself to
 * LangDllWrapper.SetupWindowTexts, which walks the control tree and replaces texts found in the
 * loaded language table. CheckBoxEditor paints bool values as checkboxes without offering an
 * editor. The four value converters format a double for the grid, three of them with a unit
 * suffix, and all parse the edited text back through the shared CTimeValueConverter.ParseValue.
 * PropertySorter reads PropertyOrderAttribute from each property, sorts them with
 * PropertyOrderPair and returns the grid's property list in that order.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing;
using System.ComponentModel;

namespace DaltaNor
{
    /// <summary>
    /// Base form with localized texts
    /// </summary>
    public class EVDAZAForm : Form
    {
        /// <summary>
        /// InitializeComponent is virtual and runs from this base constructor, so a derived
        /// override runs before the derived constructor's body and must not rely on anything set
        /// there.
        /// </summary>
        public EVDAZAForm() : base()
        {
            // If building or translating throws, the half-built form is disposed before the
            // exception reaches the caller.
            try
            {
                // Controls must exist before translation, since SetupWindowTexts only reaches the
                // children that are present at that moment.
                InitializeComponent();
                // align strings
                LangDllWrapper.SetupWindowTexts(this);
            }
            catch { Dispose(true); throw; }
        }
        /// <summary>
        /// Empty by default, so a plain EVDAZAForm has no children and only its own Text is
        /// translated.
        /// </summary>
        virtual public void InitializeComponent() {}
    }

    #region Editors
    /// <summary>
    /// Editor for the bool (checkbox)
    /// </summary>
    public class CheckBoxEditor : UITypeEditor
    {
        /// <summary>
        /// Returns the value unchanged; together with edit style None the grid shows no dropdown or
        /// dialog button, so this editor only paints.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            return value;
        }

        /// <summary>
        /// Hides the base overload of the same signature; called through a CheckBoxEditor reference
        /// it also returns the value unchanged.
        /// </summary>
        public object EditValue(IServiceProvider provider, object value)
        {
            return value;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.None;
        }

        public override bool GetPaintValueSupported(ITypeDescriptorContext context)
        {
            // Returning true makes the grid call PaintValue to draw the small box in front of the
            // value text.
            return true;
        }

        public override void PaintValue(PaintValueEventArgs e)
        {
            // The cast requires e.Value to be a boxed bool, so this editor fits only bool
            // properties.
            if ((bool)e.Value == true)
                ControlPaint.DrawCheckBox(e.Graphics, e.Bounds, ButtonState.Checked);
            else
                ControlPaint.DrawCheckBox(e.Graphics, e.Bounds, ButtonState.Normal);
        }
    }

    #endregion
}

#region PropertyGrid Tools

namespace DaltaNor
{
    /// <summary>
    /// Shows a double with a seconds suffix in the property grid; ConvertFrom parses that text
    /// back, with or without the suffix.
    /// </summary>
    public class CTimeValueConverter : TypeConverter
    {
        // Z.B. für 123e-45 s
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            // Apart from double, this defers to CanConvertFrom, so string is reported as a
            // supported target too.
            if (destinationType == typeof(double))
                return true;
            return CanConvertFrom(context, destinationType);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // only convert from strings
            if (sourceType == typeof(string))
                return true;
            return base.CanConvertFrom(context, sourceType);
        }
        public override object ConvertFrom(ITypeDescriptorContext context,
            System.Globalization.CultureInfo culture, object value)
        {
            // The culture argument is ignored; the value must be a string, and ParseValue parses
            // it in the current thread's culture.
            return ParseValue((string)value, "s");
        }
        /// <summary>
        /// Parses the text that ConvertTo shows, with or without the unit, in the same culture
        /// (the current thread's). Text that is no number throws a FormatException, which the
        /// grid reports, keeping the old value.
        /// </summary>
        static internal object ParseValue(string strText, string strUnit)
        {
            // Trimming first means trailing blanks after the unit cannot hide it. Example: " 1.5 s
            // " becomes "1.5 s", then "1.5 " after the unit is cut, and double.Parse accepts the
            // remaining blank, giving 1.5.
            strText = strText.Trim();
            // With an empty unit, EndsWith is true and the Substring keeps the whole text.
            if (strText.EndsWith(strUnit))
                strText = strText.Substring(0, strText.Length - strUnit.Length);
            // Exponent notation such as 123e-45 parses; empty or non-numeric text throws
            // FormatException.
            return double.Parse(strText);
        }
        // convert the value (to be displayed in property grid)
        public override object ConvertTo(ITypeDescriptorContext context,
            System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            // Only a boxed double is formatted; any other value, or any other destination type, is
            // returned unchanged.
            if (destinationType == typeof(string)
                && value.GetType() == typeof(double))
            {
                // ToString uses the current culture, matching ParseValue. Example: 0.25 is shown
                // as "0.25 s" where the decimal separator is a point.
                return ((double)value).ToString() + " s";
            }
            return value;
        }
    }
    /// <summary>
    /// Same scheme without a unit: the grid shows the bare number and parses it back unchanged.
    /// </summary>
    public class CDoubleValueConverter : TypeConverter
    {
        // Z.B. für 123e-45
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(double))
                return true;
            return CanConvertFrom(context, destinationType);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // only convert from strings
            if (sourceType == typeof(string))
                return true;
            return base.CanConvertFrom(context, sourceType);
        }
        public override object ConvertFrom(ITypeDescriptorContext context,
            System.Globalization.CultureInfo culture, object value)
        {
            // An empty unit makes ParseValue strip nothing, so only trimming and double.Parse
            // apply.
            return CTimeValueConverter.ParseValue((string)value, "");
        }
        // convert the value (to be displayed in property grid)
        public override object ConvertTo(ITypeDescriptorContext context,
            System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string)
                && value.GetType() == typeof(double))
            {
                return ((double)value).ToString();
            }
            return value;
        }
    }
    /// <summary>
    /// Same scheme with a metre suffix: 2.0 is shown as "2 m", and both "2 m" and "2" parse back to
    /// 2.
    /// </summary>
    public class CDistValueConverter : TypeConverter
    {
        // Z.B. für 123e-45 m
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(double))
                return true;
            return CanConvertFrom(context, destinationType);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // only convert from strings
            if (sourceType == typeof(string))
                return true;
            return base.CanConvertFrom(context, sourceType);
        }
        public override object ConvertFrom(ITypeDescriptorContext context,
            System.Globalization.CultureInfo culture, object value)
        {
            // Text without the trailing "m" is left as is and parsed directly.
            return CTimeValueConverter.ParseValue((string)value, "m");
        }
        // convert the value (to be displayed in property grid)
        public override object ConvertTo(ITypeDescriptorContext context,
            System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string)
                && value.GetType() == typeof(double))
            {
                return ((double)value).ToString() + " m";
            }
            return value;
        }
    }
    /// <summary>
    /// Same scheme with a kilogram suffix; the two-letter unit is removed as a whole.
    /// </summary>
    public class CWeightValueConverter : TypeConverter
    {
        //  for 123e-45 kg
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(double))
                return true;
            return CanConvertFrom(context, destinationType);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            // only convert from strings
            if (sourceType == typeof(string))
                return true;
            return base.CanConvertFrom(context, sourceType);
        }
        public override object ConvertFrom(ITypeDescriptorContext context,
            System.Globalization.CultureInfo culture, object value)
        {
            // Example: "3.5kg" loses its last two characters and parses as 3.5.
            return CTimeValueConverter.ParseValue((string)value, "kg");
        }
        // convert the value (to be displayed in property grid)
        public override object ConvertTo(ITypeDescriptorContext context,
            System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string)
                && value.GetType() == typeof(double))
            {
                return ((double)value).ToString() + " kg";
            }
            return value;
        }
    }

    #region Property Order
    /// <summary>
    /// Only PropertySorter reads this; a property without it is sorted as if its order were 0.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyOrderAttribute : Attribute
    {
        private int _order;
        public PropertyOrderAttribute(int order)
        {
            _order = order;
        }
        public int Order
        {
            get { return _order; }
        }
    }
    public class PropertyOrderPair : IComparable
    {
        private int _order;
        private string _name;
        public PropertyOrderPair(string name, int order)
        {
            _order = order;
            _name = name;
        }
        public string Name
        {
            get { return _name; }
        }
        /// <summary>
        /// Lower order sorts first; equal orders fall back to a culture-sensitive name comparison.
        /// Example: (B,1), (A,1), (C,0) sort as C, A, B. A non-PropertyOrderPair argument fails the
        /// cast.
        /// </summary>
        public virtual int CompareTo(object obj)
        {
            if (((PropertyOrderPair)obj)._order == _order)
            {
                string objName = ((PropertyOrderPair)obj)._name;
                return string.Compare(_name, objName);
            }
            else if (((PropertyOrderPair)obj)._order > _order)
                return -1;
            else return 1;
        }
    }
    /// <summary>
    /// Lets the grid expand the object and returns its properties in PropertyOrderAttribute order
    /// rather than the default order.
    /// </summary>
    public class PropertySorter : ExpandableObjectConverter
    {
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context,
           object value, Attribute[] attributes)
        {
            PropertyDescriptorCollection pdc = null;
            ArrayList orderedProperties = null;


            // The grid's attribute filter is passed on, so only properties the grid would show are
            // sorted.
            pdc = TypeDescriptor.GetProperties(value, attributes);

            orderedProperties = new ArrayList();
            foreach (PropertyDescriptor pd in pdc)
            {
                Attribute attribute = pd.Attributes[typeof(PropertyOrderAttribute)];
                if (attribute != null)
                {
                    PropertyOrderAttribute poa = (PropertyOrderAttribute)attribute;
                    orderedProperties.Add(new PropertyOrderPair(pd.Name, poa.Order));
                }
                else
                {
                    // Unmarked properties get order 0, so they come after negative orders and
                    // before positive ones, sorted by name among themselves.
                    orderedProperties.Add(new PropertyOrderPair(pd.Name, 0));
                }
            }
            // ArrayList.Sort uses PropertyOrderPair.CompareTo.
            orderedProperties.Sort();
            // This counting loop ends with i equal to orderedProperties.Count.
            int i = 0;

            foreach (PropertyOrderPair pop in orderedProperties)
            {
                i++;
            }

            string[] propertyNames = new string[i];
            i = 0;

            foreach (PropertyOrderPair pop in orderedProperties)
            {
                propertyNames[i] = pop.Name;
                i++;
            }
            // Sort by name list returns a new collection in exactly this order, since every
            // property's name is in the list.
            PropertyDescriptorCollection sorted = pdc.Sort(propertyNames);
            return sorted;
        }
    }
    #endregion
}

#endregion
