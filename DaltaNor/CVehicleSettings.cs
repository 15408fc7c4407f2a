/*
 * Holds a vehicle's parameters for editing in a Windows Forms PropertyGrid. General dimensions,
 * mass and centre of gravity sit in single fields. Per-axle wheelbase, track width, tire size,
 * suspension elasticity and damping sit in fixed arrays, which numbered wrapper properties read
 * and write at constant indices. Each wrapper carries a localized name and category, and most also
 * name a type converter for their grid text. The class-level converter filters the per-axle rows
 * by the current axle count, and setting iNrOfAxles refreshes an attached grid so that filter runs
 * again. Hidden rows keep their stored values, so lowering the axle count and raising it again
 * shows the earlier entries.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;

namespace DaltaNor
{
    /// <summary>
    /// Attaches VehicleSettingsClassConverter, defined below, whose GetProperties decides which
    /// rows a grid lists for this object; the axle-count filter is applied there, not in the
    /// properties.
    /// </summary>
    [TypeConverter(typeof(VehicleSettingsClassConverter))]
    public class CVehicleSettings
    {
        //allgemein
        public int m_iNrOfAxles;
        /// <summary>
        /// The grid never lists these fields themselves, because TypeDescriptor reports properties
        /// rather than fields; values reach a grid row only through the wrapper properties below.
        /// </summary>
        public double m_dLength;
        public double m_dWidth;
        public double m_dHeight;
        public double m_dFrontOverhang;
        /// <summary>
        /// Its row uses CWeightValueConverter, unlike the distance-type general rows, which use
        /// CDistValueConverter.
        /// </summary>
        public double m_dMass;
        public double m_dCOGPos;
        public double m_dCOGHeight;
        /// <summary>
        /// A value at array index i belongs to the wrapper whose name ends in i+1, so dWheelbase01
        /// reads index 0 and dWheelbase10 reads index 9.
        /// </summary>
        public double[] m_dWheelbaseArr;
        public double[] m_dTrackWidthArr;
        public double[] m_dTireDiamArr;
        public double[] m_dTireWidthArr;
        /// <summary>
        /// The suspension arrays hold two entries per axle, left then right, so axle n uses indices
        /// 2n-2 and 2n-1; axle 3, for example, uses indices 4 and 5.
        /// </summary>
        public double[] m_dSuspElasticityArr;
        public double[] m_dSuspDampingArr;

        /// <summary>
        /// Only the iNrOfAxles setter reads this. As a public field it never turns into a grid row
        /// itself.
        /// </summary>
        public PropertyGrid m_propertyGridParent;

        /// <summary>
        /// Allocates every array up front so the wrapper getters can read before any value is set;
        /// all entries start at 0.0 and iNrOfAxles starts at 0, which makes the converter hide
        /// every per-axle row.
        /// </summary>
        public CVehicleSettings()
        {
            m_dWheelbaseArr = new double[20];
            m_dTrackWidthArr = new double[20];
            m_dTireDiamArr = new double[20];
            m_dTireWidthArr = new double[20];
            // Forty entries give two slots (left and right) for each axle.
            m_dSuspElasticityArr = new double[40];
            m_dSuspDampingArr = new double[40];

            // The grid is attached after construction. Until then, setting iNrOfAxles refreshes
            // nothing.
            m_propertyGridParent = null;
        }
        /// <summary>
        /// Reads the Browsable flag of the first descriptor that TypeDescriptor returns for this
        /// instance.
        /// </summary>
        public void UpdateProperties()
        {
            BrowsableAttribute attrb = null;

            //get the attribute collections
            // The descriptor collection follows the type converter's ordering, so index 0 is
            // whatever property comes first there.
            AttributeCollection attrbCollection = 
                TypeDescriptor.GetProperties(this)[0].Attributes;

            // AttributeCollection's type indexer falls back to the default BrowsableAttribute when
            // none is declared, so the as-cast yields an instance and the Browsable read below
            // does not meet null.
            attrb = attrbCollection[typeof(BrowsableAttribute)] as BrowsableAttribute;
            
            if (attrb.Browsable)
            {
            }
        }

        //allgemeine Daten
		[LocalizedDisplayName("Achsanzahl")]
		[LocalizedCategory("Allgemein")]
		[LocalizedDescription("")]
        public int iNrOfAxles
        {
            get { return m_iNrOfAxles; }
            // Only the count is stored. Array entries for axles beyond a new, smaller count stay
            // as they are, so raising the count later shows them again. Counts above 10 are
            // accepted here and are cut to 10 only when the converter builds rows.
            set  
            { 
                m_iNrOfAxles = value;
                // The grid, once attached, is refreshed after the axle count changes.
                if (m_propertyGridParent != null)
                    m_propertyGridParent.Refresh();
            }
        }
		/// <summary>
		/// Like every general row, its name has no trailing digit, so the converter keeps it
		/// whatever the axle count.
		/// </summary>
		[LocalizedDisplayName("Länge")]
		[LocalizedCategory("Allgemein")]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dLength
        {
            get { return m_dLength; }
            set
            {
                m_dLength = value;
            }
        }
		/// <summary>
		/// Stored as given; no range check ties it to the track widths or to any other field.
		/// </summary>
		[LocalizedDisplayName("Breite")]
		[LocalizedCategory("Allgemein")]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dWidth
        {
            get { return m_dWidth; }
            set
            {
                m_dWidth = value;
            }
        }
		/// <summary>
		/// Its grid text goes through CDistValueConverter, like the other length-type rows.
		/// </summary>
		[LocalizedDisplayName("Höhe")]
		[LocalizedCategory("Allgemein")]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dHeight
        {
            get { return m_dHeight; }
            set
            {
                m_dHeight = value;
            }
        }
		/// <summary>
		/// This is a plain store. Among the setters, only iNrOfAxles does more than store its
		/// value.
		/// </summary>
		[LocalizedDisplayName("Überhang vorne")]
		[LocalizedCategory("Allgemein")]
        [LocalizedDescription("Distanz Fahrzeugfront zur 1. Achse")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dFrontOverhang
        {
            get { return m_dFrontOverhang; }
            set
            {
                m_dFrontOverhang = value;
            }
        }
		/// <summary>
		/// No check relates this position to the wheelbase values or to dLength.
		/// </summary>
		[LocalizedDisplayName("Schwerpunktslage")]
		[LocalizedCategory("Allgemein")]
        [LocalizedDescription("Abstand Schwerpunkt-Vorderachse")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dCOGPos
        {
            get { return m_dCOGPos; }
            set
            {
                m_dCOGPos = value;
            }
        }
		/// <summary>
		/// This is a general row with a plain store, listed whatever the axle count.
		/// </summary>
		[LocalizedDisplayName("Schwerpunktshöhe")]
		[LocalizedCategory("Allgemein")]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dCOGHeight
        {
            get { return m_dCOGHeight; }
            set
            {
                m_dCOGHeight = value;
            }
        }
		/// <summary>
		/// This is the only row that uses CWeightValueConverter.
		/// </summary>
		[LocalizedDisplayName("Leergewicht")]
		[LocalizedCategory("Allgemein")]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CWeightValueConverter))]
        public double dMass
        {
            get { return m_dMass; }
            set
            {
                m_dMass = value;
            }
        }

        //Radstand
		[LocalizedDisplayName("Radstand 1-2")]
		[LocalizedCategory("Radstand")]
        [LocalizedDescription("Abstand zwischen Achse 1 und 2")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dWheelbase01
        {
            // Array.GetValue returns the element boxed, and the cast unboxes it to double. Slot 1
            // is index 0. Wheelbase rows number one fewer than the axles, so this row is listed
            // once iNrOfAxles is at least 2.
            get
            {
                double value = (double)m_dWheelbaseArr.GetValue(0);
                return value;
            }
            set
            {
                // Array.SetValue boxes the double and stores it; the constant index stays inside
                // the 20 elements.
                m_dWheelbaseArr.SetValue(value, 0);
            }
        }
		/// <summary>
		/// Slot 2, index 1: listed when iNrOfAxles is 3 or more, because 3 axles give 3 - 1 = 2
		/// wheelbase slots.
		/// </summary>
		[LocalizedDisplayName("Radstand 2-3")]
		[LocalizedCategory("Radstand")]
        [LocalizedDescription("Abstand zwischen Achse 2 und 3")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dWheelbase02
        {
            get
            {
                double value = (double)m_dWheelbaseArr.GetValue(1);
                return value;
            }
            set
            {
                m_dWheelbaseArr.SetValue(value, 1);
            }
        }
		/// <summary>
		/// Slot 3, index 2: listed from 4 axles upward.
		/// </summary>
		[LocalizedDisplayName("Radstand 3-4")]
		[LocalizedCategory("Radstand")]
        [LocalizedDescription("Abstand zwischen Achse 3 und 4")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dWheelbase03
        {
            get
            {
                double value = (double)m_dWheelbaseArr.GetValue(2);
                return value;
            }
            set
            {
                m_dWheelbaseArr.SetValue(value, 2);
            }
        }
		/// <summary>
		/// Slot 4, index 3: listed from 5 axles upward.
		/// </summary>
		[LocalizedDisplayName("Radstand 4-5")]
		[LocalizedCategory("Radstand")]
		[LocalizedDescription("Abstand zwischen Achse 4 und 5")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dWheelbase04
        {
            get
            {
                double value = (double)m_dWheelbaseArr.GetValue(3);
                return value;
            }
            set
            {
                m_dWheelbaseArr.SetValue(value, 3);
            }
        }
		/// <summary>
		/// Slot 5, index 4: listed from 6 axles upward.
		/// </summary>
		[LocalizedDisplayName("Radstand 5-6")]
		[LocalizedCategory("Radstand")]
		[LocalizedDescription("Abstand zwischen Achse 5 und 6")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dWheelbase05
        {
            get
            {
                double value = (double)m_dWheelbaseArr.GetValue(4);
                return value;
            }
            set
            {
                m_dWheelbaseArr.SetValue(value, 4);
            }
        }
		/// <summary>
		/// Slot 6, index 5: listed from 7 axles upward.
		/// </summary>
		[LocalizedDisplayName("Radstand 6-7")]
		[LocalizedCategory("Radstand")]
		[LocalizedDescription("Abstand zwischen Achse 6 und 7")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dWheelbase06
        {
            get
            {
                double value = (double)m_dWheelbaseArr.GetValue(5);
                return value;
            }
            set
            {
                m_dWheelbaseArr.SetValue(value, 5);
            }
        }
		/// <summary>
		/// Slot 7, index 6: listed from 8 axles upward.
		/// </summary>
		[LocalizedDisplayName("Radstand 7-8")]
		[LocalizedCategory("Radstand")]
		[LocalizedDescription("Abstand zwischen Achse 7 und 8")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dWheelbase07
        {
            get
            {
                double value = (double)m_dWheelbaseArr.GetValue(6);
                return value;
            }
            set
            {
                m_dWheelbaseArr.SetValue(value, 6);
            }
        }
		/// <summary>
		/// Slot 8, index 7: listed from 9 axles upward.
		/// </summary>
		[LocalizedDisplayName("Radstand 8-9")]
		[LocalizedCategory("Radstand")]
		[LocalizedDescription("Abstand zwischen Achse 8 und 9")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dWheelbase08
        {
            get
            {
                double value = (double)m_dWheelbaseArr.GetValue(7);
                return value;
            }
            set
            {
                m_dWheelbaseArr.SetValue(value, 7);
            }
        }
		/// <summary>
		/// Slot 9, index 8: listed at 10 axles, the most the converter counts, which gives 10 - 1 =
		/// 9 wheelbase slots.
		/// </summary>
		[LocalizedDisplayName("Radstand 9-10")]
		[LocalizedCategory("Radstand")]
        [LocalizedDescription("Abstand zwischen Achse 9 und 10")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dWheelbase09
        {
            get
            {
                double value = (double)m_dWheelbaseArr.GetValue(8);
                return value;
            }
            set
            {
                m_dWheelbaseArr.SetValue(value, 8);
            }
        }
		/// <summary>
		/// Suffix 10 follows 09 directly and maps to index 9, keeping the same one-off mapping as
		/// the rest of the group.
		/// </summary>
		[LocalizedDisplayName("Radstand 10-11")]
		[LocalizedCategory("Radstand")]
        [LocalizedDescription("Abstand zwischen Achse 10 und 11")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dWheelbase10
        {
            get
            {
                double value = (double)m_dWheelbaseArr.GetValue(9);
                return value;
            }
            set
            {
                m_dWheelbaseArr.SetValue(value, 9);
            }
        }

        //Spurweite
		[LocalizedDisplayName("Spurweite 1")]
		[LocalizedCategory("Spurweite")]
		[PropertyOrder(1)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTrackwidth01
        {
            // Track-width slots count one per axle. Slot 1, index 0, is listed as soon as
            // iNrOfAxles is 1.
            get
            {
                double value = (double)m_dTrackWidthArr.GetValue(0);
                return value;
            }
            set
            { 
                m_dTrackWidthArr.SetValue(value, 0);
            }
        }
		/// <summary>
		/// Slot 2, index 1: listed from 2 axles upward. In this group, PropertyOrder always equals
		/// the slot number.
		/// </summary>
		[LocalizedDisplayName("Spurweite 2")]
		[LocalizedCategory("Spurweite")]
		[PropertyOrder(2)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTrackwidth02
        {
            get
            {
                double value = (double)m_dTrackWidthArr.GetValue(1);
                return value;
            }
            set
            {
                m_dTrackWidthArr.SetValue(value, 1);
            }
        }
		/// <summary>
		/// Slot 3, index 2: listed from 3 axles upward.
		/// </summary>
		[LocalizedDisplayName("Spurweite 3")]
		[LocalizedCategory("Spurweite")]
		[PropertyOrder(3)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTrackwidth03
        {
            get
            {
                double value = (double)m_dTrackWidthArr.GetValue(2);
                return value;
            }
            set
            {
                m_dTrackWidthArr.SetValue(value, 2);
            }
        }
		/// <summary>
		/// Slot 4, index 3: listed from 4 axles upward.
		/// </summary>
		[LocalizedDisplayName("Spurweite 4")]
		[LocalizedCategory("Spurweite")]
		[PropertyOrder(4)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTrackwidth04
        {
            get
            {
                double value = (double)m_dTrackWidthArr.GetValue(3);
                return value;
            }
            set
            {
                m_dTrackWidthArr.SetValue(value, 3);
            }
        }
		/// <summary>
		/// Slot 5, index 4: listed from 5 axles upward.
		/// </summary>
		[LocalizedDisplayName("Spurweite 5")]
		[LocalizedCategory("Spurweite")]
		[PropertyOrder(5)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTrackwidth05
        {
            get
            {
                double value = (double)m_dTrackWidthArr.GetValue(4);
                return value;
            }
            set
            {
                m_dTrackWidthArr.SetValue(value, 4);
            }
        }
		/// <summary>
		/// Slot 6, index 5: listed from 6 axles upward.
		/// </summary>
		[LocalizedDisplayName("Spurweite 6")]
		[LocalizedCategory("Spurweite")]
		[PropertyOrder(6)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTrackwidth06
        {
            get
            {
                double value = (double)m_dTrackWidthArr.GetValue(5);
                return value;
            }
            set
            {
                m_dTrackWidthArr.SetValue(value, 5);
            }
        }
		/// <summary>
		/// Slot 7, index 6: listed from 7 axles upward.
		/// </summary>
		[LocalizedDisplayName("Spurweite 7")]
		[LocalizedCategory("Spurweite")]
		[PropertyOrder(7)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTrackwidth07
        {
            get
            {
                double value = (double)m_dTrackWidthArr.GetValue(6);
                return value;
            }
            set
            {
                m_dTrackWidthArr.SetValue(value, 6);
            }
        }
		/// <summary>
		/// Slot 8, index 7: listed from 8 axles upward.
		/// </summary>
		[LocalizedDisplayName("Spurweite 8")]
		[LocalizedCategory("Spurweite")]
		[PropertyOrder(8)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTrackwidth08
        {
            get
            {
                double value = (double)m_dTrackWidthArr.GetValue(7);
                return value;
            }
            set
            {
                m_dTrackWidthArr.SetValue(value, 7);
            }
        }
		/// <summary>
		/// Slot 9, index 8: listed from 9 axles upward.
		/// </summary>
		[LocalizedDisplayName("Spurweite 9")]
		[LocalizedCategory("Spurweite")]
		[PropertyOrder(9)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTrackwidth09
        {
            get
            {
                double value = (double)m_dTrackWidthArr.GetValue(8);
                return value;
            }
            set
            {
                m_dTrackWidthArr.SetValue(value, 8);
            }
        }
		/// <summary>
		/// Slot 10, index 9: listed only once the count reaches 10; any larger count is cut to 10,
		/// so it shows this row too.
		/// </summary>
		[LocalizedDisplayName("Spurweite 10")]
		[LocalizedCategory("Spurweite")]
		[PropertyOrder(10)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTrackwidth10
        {
            get
            {
                double value = (double)m_dTrackWidthArr.GetValue(9);
                return value;
            }
            set
            {
                m_dTrackWidthArr.SetValue(value, 9);
            }
        }

		//Raddurchmesser
		[LocalizedDisplayName("Durchmesser 1")]
		[LocalizedCategory("Raddurchmesser")]
		[PropertyOrder(1)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTireDiameter01
        {
            // The stem dTireDiameter matches neither special case in the converter, so diameters
            // count one slot per axle. Slot 1, index 0, needs just 1 axle.
            get
            {
                double value = (double)m_dTireDiamArr.GetValue(0);
                return value;
            }
            set
            {
                m_dTireDiamArr.SetValue(value, 0);
            }
        }
		/// <summary>
		/// Slot 2, index 1: listed from 2 axles upward; PropertyOrder again mirrors the slot
		/// number.
		/// </summary>
		[LocalizedDisplayName("Durchmesser 2")]
		[LocalizedCategory("Raddurchmesser")]
		[PropertyOrder(2)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTireDiameter02
        {
            get
            {
                double value = (double)m_dTireDiamArr.GetValue(1);
                return value;
            }
            set
            {
                m_dTireDiamArr.SetValue(value, 1);
            }
        }
		/// <summary>
		/// Slot 3, index 2: listed from 3 axles upward.
		/// </summary>
		[LocalizedDisplayName("Durchmesser 3")]
		[LocalizedCategory("Raddurchmesser")]
		[PropertyOrder(3)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTireDiameter03
        {
            get
            {
                double value = (double)m_dTireDiamArr.GetValue(2);
                return value;
            }
            set
            {
                m_dTireDiamArr.SetValue(value, 2);
            }
        }
		/// <summary>
		/// Slot 4, index 3: listed from 4 axles upward.
		/// </summary>
		[LocalizedDisplayName("Durchmesser 4")]
		[LocalizedCategory("Raddurchmesser")]
		[PropertyOrder(4)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTireDiameter04
        {
            get
            {
                double value = (double)m_dTireDiamArr.GetValue(3);
                return value;
            }
            set
            {
                m_dTireDiamArr.SetValue(value, 3);
            }
        }
		/// <summary>
		/// Slot 5, index 4: listed from 5 axles upward.
		/// </summary>
		[LocalizedDisplayName("Durchmesser 5")]
		[LocalizedCategory("Raddurchmesser")]
		[PropertyOrder(5)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTireDiameter05
        {
            get
            {
                double value = (double)m_dTireDiamArr.GetValue(4);
                return value;
            }
            set
            {
                m_dTireDiamArr.SetValue(value, 4);
            }
        }
		/// <summary>
		/// Slot 6, index 5: listed from 6 axles upward.
		/// </summary>
		[LocalizedDisplayName("Durchmesser 6")]
		[LocalizedCategory("Raddurchmesser")]
		[PropertyOrder(6)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTireDiameter06
        {
            get
            {
                double value = (double)m_dTireDiamArr.GetValue(5);
                return value;
            }
            set
            {
                m_dTireDiamArr.SetValue(value, 5);
            }
        }
		/// <summary>
		/// Slot 7, index 6: listed from 7 axles upward.
		/// </summary>
		[LocalizedDisplayName("Durchmesser 7")]
		[LocalizedCategory("Raddurchmesser")]
		[PropertyOrder(7)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTireDiameter07
        {
            get
            {
                double value = (double)m_dTireDiamArr.GetValue(6);
                return value;
            }
            set
            {
                m_dTireDiamArr.SetValue(value, 6);
            }
        }
		/// <summary>
		/// Slot 8, index 7: listed from 8 axles upward.
		/// </summary>
		[LocalizedDisplayName("Durchmesser 8")]
		[LocalizedCategory("Raddurchmesser")]
		[PropertyOrder(8)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTireDiameter08
        {
            get
            {
                double value = (double)m_dTireDiamArr.GetValue(7);
                return value;
            }
            set
            {
                m_dTireDiamArr.SetValue(value, 7);
            }
        }
		/// <summary>
		/// Slot 9, index 8: listed from 9 axles upward.
		/// </summary>
		[LocalizedDisplayName("Durchmesser 9")]
		[LocalizedCategory("Raddurchmesser")]
		[PropertyOrder(9)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTireDiameter09
        {
            get
            {
                double value = (double)m_dTireDiamArr.GetValue(8);
                return value;
            }
            set
            {
                m_dTireDiamArr.SetValue(value, 8);
            }
        }
		/// <summary>
		/// Slot 10, index 9: listed at 10 or more axles, since larger counts are cut to 10.
		/// </summary>
		[LocalizedDisplayName("Durchmesser 10")]
		[LocalizedCategory("Raddurchmesser")]
		[PropertyOrder(10)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTireDiameter10
        {
            get
            {
                double value = (double)m_dTireDiamArr.GetValue(9);
                return value;
            }
            set
            {
                m_dTireDiamArr.SetValue(value, 9);
            }
        }

		//Reifenbreite
		[LocalizedDisplayName("Reifenbreite 1")]
		[LocalizedCategory("Reifenbreite")]
		[PropertyOrder(1)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTireWidth01
        {
            // Tire widths also count one slot per axle through the converter's default branch.
            // Slot 1, index 0, is listed from 1 axle.
            get
            {
                double value = (double)m_dTireWidthArr.GetValue(0);
                return value;
            }
            set
            {
                m_dTireWidthArr.SetValue(value, 0);
            }
        }
		/// <summary>
		/// Slot 2, index 1: listed from 2 axles upward.
		/// </summary>
		[LocalizedDisplayName("Reifenbreite 2")]
		[LocalizedCategory("Reifenbreite")]
		[PropertyOrder(2)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTireWidth02
        {
            get
            {
                double value = (double)m_dTireWidthArr.GetValue(1);
                return value;
            }
            set
            {
                m_dTireWidthArr.SetValue(value, 1);
            }
        }
		/// <summary>
		/// Slot 3, index 2: listed from 3 axles upward.
		/// </summary>
		[LocalizedDisplayName("Reifenbreite 3")]
		[LocalizedCategory("Reifenbreite")]
		[PropertyOrder(3)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTireWidth03
        {
            get
            {
                double value = (double)m_dTireWidthArr.GetValue(2);
                return value;
            }
            set
            {
                m_dTireWidthArr.SetValue(value, 2);
            }
        }
		/// <summary>
		/// Slot 4, index 3: listed from 4 axles upward.
		/// </summary>
		[LocalizedDisplayName("Reifenbreite 4")]
		[LocalizedCategory("Reifenbreite")]
		[PropertyOrder(4)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTireWidth04
        {
            get
            {
                double value = (double)m_dTireWidthArr.GetValue(3);
                return value;
            }
            set
            {
                m_dTireWidthArr.SetValue(value, 3);
            }
        }
		/// <summary>
		/// Slot 5, index 4: listed from 5 axles upward.
		/// </summary>
		[LocalizedDisplayName("Reifenbreite 5")]
		[LocalizedCategory("Reifenbreite")]
		[PropertyOrder(5)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTireWidth05
        {
            get
            {
                double value = (double)m_dTireWidthArr.GetValue(4);
                return value;
            }
            set
            {
                m_dTireWidthArr.SetValue(value, 4);
            }
        }
		/// <summary>
		/// Slot 6, index 5: listed from 6 axles upward.
		/// </summary>
		[LocalizedDisplayName("Reifenbreite 6")]
		[LocalizedCategory("Reifenbreite")]
		[PropertyOrder(6)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTireWidth06
        {
            get
            {
                double value = (double)m_dTireWidthArr.GetValue(5);
                return value;
            }
            set
            {
                m_dTireWidthArr.SetValue(value, 5);
            }
        }
		/// <summary>
		/// Slot 7, index 6: listed from 7 axles upward.
		/// </summary>
		[LocalizedDisplayName("Reifenbreite 7")]
		[LocalizedCategory("Reifenbreite")]
		[PropertyOrder(7)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTireWidth07
        {
            get
            {
                double value = (double)m_dTireWidthArr.GetValue(6);
                return value;
            }
            set
            {
                m_dTireWidthArr.SetValue(value, 6);
            }
        }
		/// <summary>
		/// Slot 8, index 7: listed from 8 axles upward.
		/// </summary>
		[LocalizedDisplayName("Reifenbreite 8")]
		[LocalizedCategory("Reifenbreite")]
		[PropertyOrder(8)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTireWidth08
        {
            get
            {
                double value = (double)m_dTireWidthArr.GetValue(7);
                return value;
            }
            set
            {
                m_dTireWidthArr.SetValue(value, 7);
            }
        }
		/// <summary>
		/// Slot 9, index 8: listed from 9 axles upward.
		/// </summary>
		[LocalizedDisplayName("Reifenbreite 9")]
		[LocalizedCategory("Reifenbreite")]
		[PropertyOrder(9)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTireWidth09
        {
            get
            {
                double value = (double)m_dTireWidthArr.GetValue(8);
                return value;
            }
            set
            {
                m_dTireWidthArr.SetValue(value, 8);
            }
        }
		/// <summary>
		/// Slot 10, index 9: listed at 10 or more axles.
		/// </summary>
		[LocalizedDisplayName("Reifenbreite 10")]
		[LocalizedCategory("Reifenbreite")]
		[PropertyOrder(10)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDistValueConverter))]
        public double dTireWidth10
        {
            get
            {
                double value = (double)m_dTireWidthArr.GetValue(9);
                return value;
            }
            set
            {
                m_dTireWidthArr.SetValue(value, 9);
            }
        }

        //Federung
		[LocalizedDisplayName("1. Achse links")]
		[LocalizedCategory("Federung")]
        [PropertyOrder(1)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dElasticity01
        {
            // Slot 1, index 0, is the left entry of axle 1. Suspension rows count two slots per
            // axle, so this row appears once iNrOfAxles is 1.
            get
            {
                double value = (double)m_dSuspElasticityArr.GetValue(0);
                return value;
            }
            set
            {
                m_dSuspElasticityArr.SetValue(value, 0);
            }
        }
		/// <summary>
		/// Slot 2, index 1, is the right entry of axle 1. It is listed with 1 axle too, because 2 x
		/// 1 = 2 slots.
		/// </summary>
		[LocalizedDisplayName("1. Achse rechts")]
		[LocalizedCategory("Federung")]
        [PropertyOrder(2)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dElasticity02
        {
            get
            {
                double value = (double)m_dSuspElasticityArr.GetValue(1);
                return value;
            }
            set
            {
                m_dSuspElasticityArr.SetValue(value, 1);
            }
        }
		/// <summary>
		/// Slot 3, index 2, is axle 2 left: listed from 2 axles, because 2 x 2 = 4 is at least 3.
		/// </summary>
		[LocalizedDisplayName("2. Achse links")]
		[LocalizedCategory("Federung")]
        [PropertyOrder(3)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dElasticity03
        {
            get
            {
                double value = (double)m_dSuspElasticityArr.GetValue(2);
                return value;
            }
            set
            {
                m_dSuspElasticityArr.SetValue(value, 2);
            }
        }
		/// <summary>
		/// Slot 4, index 3, is axle 2 right: listed from 2 axles upward.
		/// </summary>
		[LocalizedDisplayName("2. Achse rechts")]
		[LocalizedCategory("Federung")]
        [PropertyOrder(4)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dElasticity04
        {
            get
            {
                double value = (double)m_dSuspElasticityArr.GetValue(3);
                return value;
            }
            set
            {
                m_dSuspElasticityArr.SetValue(value, 3);
            }
        }
		/// <summary>
		/// Slot 5, index 4, is axle 3 left. Axle = (slot + 1) / 2 in integer division, so (5 + 1) /
		/// 2 = 3.
		/// </summary>
		[LocalizedDisplayName("3. Achse links")]
		[LocalizedCategory("Federung")]
        [PropertyOrder(5)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dElasticity05
        {
            get
            {
                double value = (double)m_dSuspElasticityArr.GetValue(4);
                return value;
            }
            set
            {
                m_dSuspElasticityArr.SetValue(value, 4);
            }
        }
		/// <summary>
		/// Slot 6, index 5, is axle 3 right: listed from 3 axles upward.
		/// </summary>
		[LocalizedDisplayName("3. Achse rechts")]
		[LocalizedCategory("Federung")]
        [PropertyOrder(6)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dElasticity06
        {
            get
            {
                double value = (double)m_dSuspElasticityArr.GetValue(5);
                return value;
            }
            set
            {
                m_dSuspElasticityArr.SetValue(value, 5);
            }
        }
		/// <summary>
		/// Slot 7, index 6, is axle 4 left: listed from 4 axles upward.
		/// </summary>
		[LocalizedDisplayName("4. Achse links")]
		[LocalizedCategory("Federung")]
        [PropertyOrder(7)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dElasticity07
        {
            get
            {
                double value = (double)m_dSuspElasticityArr.GetValue(6);
                return value;
            }
            set
            {
                m_dSuspElasticityArr.SetValue(value, 6);
            }
        }
		/// <summary>
		/// Slot 8, index 7, is axle 4 right: listed from 4 axles upward.
		/// </summary>
		[LocalizedDisplayName("4. Achse rechts")]
		[LocalizedCategory("Federung")]
        [PropertyOrder(8)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dElasticity08
        {
            get
            {
                double value = (double)m_dSuspElasticityArr.GetValue(7);
                return value;
            }
            set
            {
                m_dSuspElasticityArr.SetValue(value, 7);
            }
        }
		/// <summary>
		/// Slot 9, index 8, is axle 5 left: listed from 5 axles upward.
		/// </summary>
		[LocalizedDisplayName("5. Achse links")]
		[LocalizedCategory("Federung")]
        [PropertyOrder(9)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dElasticity09
        {
            get
            {
                double value = (double)m_dSuspElasticityArr.GetValue(8);
                return value;
            }
            set
            {
                m_dSuspElasticityArr.SetValue(value, 8);
            }
        }
		/// <summary>
		/// Slot 10, index 9, is axle 5 right. The name suffix 10 still parses to 10 in the
		/// converter.
		/// </summary>
		[LocalizedDisplayName("5. Achse rechts")]
		[LocalizedCategory("Federung")]
        [PropertyOrder(10)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dElasticity10
        {
            get
            {
                double value = (double)m_dSuspElasticityArr.GetValue(9);
                return value;
            }
            set
            {
                m_dSuspElasticityArr.SetValue(value, 9);
            }
        }
		/// <summary>
		/// Slot 11, index 10, is axle 6 left: listed from 6 axles, because 2 x 6 = 12 is at least
		/// 11.
		/// </summary>
		[LocalizedDisplayName("6. Achse links")]
		[LocalizedCategory("Federung")]
        [PropertyOrder(11)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dElasticity11
        {
            get
            {
                double value = (double)m_dSuspElasticityArr.GetValue(10);
                return value;
            }
            set
            {
                m_dSuspElasticityArr.SetValue(value, 10);
            }
        }
		/// <summary>
		/// Slot 12, index 11, is axle 6 right: listed from 6 axles upward.
		/// </summary>
		[LocalizedDisplayName("6. Achse rechts")]
		[LocalizedCategory("Federung")]
        [PropertyOrder(12)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dElasticity12
        {
            get
            {
                double value = (double)m_dSuspElasticityArr.GetValue(11);
                return value;
            }
            set
            {
                m_dSuspElasticityArr.SetValue(value, 11);
            }
        }
		/// <summary>
		/// Slot 13, index 12, is axle 7 left: listed from 7 axles upward.
		/// </summary>
		[LocalizedDisplayName("7. Achse links")]
		[LocalizedCategory("Federung")]
        [PropertyOrder(13)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dElasticity13
        {
            get
            {
                double value = (double)m_dSuspElasticityArr.GetValue(12);
                return value;
            }
            set
            {
                m_dSuspElasticityArr.SetValue(value, 12);
            }
        }
		/// <summary>
		/// Slot 14, index 13, is axle 7 right: listed from 7 axles upward.
		/// </summary>
		[LocalizedDisplayName("7. Achse rechts")]
		[LocalizedCategory("Federung")]
        [PropertyOrder(14)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dElasticity14
        {
            get
            {
                double value = (double)m_dSuspElasticityArr.GetValue(13);
                return value;
            }
            set
            {
                m_dSuspElasticityArr.SetValue(value, 13);
            }
        }
		/// <summary>
		/// Slot 15, index 14, is axle 8 left: listed from 8 axles upward.
		/// </summary>
		[LocalizedDisplayName("8. Achse links")]
		[LocalizedCategory("Federung")]
        [PropertyOrder(15)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dElasticity15
        {
            get
            {
                double value = (double)m_dSuspElasticityArr.GetValue(14);
                return value;
            }
            set
            {
                m_dSuspElasticityArr.SetValue(value, 14);
            }
        }
		/// <summary>
		/// Slot 16, index 15, is axle 8 right: listed from 8 axles upward.
		/// </summary>
		[LocalizedDisplayName("8. Achse rechts")]
		[LocalizedCategory("Federung")]
        [PropertyOrder(16)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dElasticity16
        {
            get
            {
                double value = (double)m_dSuspElasticityArr.GetValue(15);
                return value;
            }
            set
            {
                m_dSuspElasticityArr.SetValue(value, 15);
            }
        }
		/// <summary>
		/// Slot 17, index 16, is axle 9 left: listed from 9 axles upward.
		/// </summary>
		[LocalizedDisplayName("9. Achse links")]
		[LocalizedCategory("Federung")]
        [PropertyOrder(17)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dElasticity17
        {
            get
            {
                double value = (double)m_dSuspElasticityArr.GetValue(16);
                return value;
            }
            set
            {
                m_dSuspElasticityArr.SetValue(value, 16);
            }
        }
		/// <summary>
		/// Slot 18, index 17, is axle 9 right: listed from 9 axles upward.
		/// </summary>
		[LocalizedDisplayName("9. Achse rechts")]
		[LocalizedCategory("Federung")]
        [PropertyOrder(18)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dElasticity18
        {
            get
            {
                double value = (double)m_dSuspElasticityArr.GetValue(17);
                return value;
            }
            set
            {
                m_dSuspElasticityArr.SetValue(value, 17);
            }
        }
		/// <summary>
		/// Slot 19, index 18, is axle 10 left: listed from 10 axles, the converter's cap.
		/// </summary>
		[LocalizedDisplayName("10. Achse links")]
		[LocalizedCategory("Federung")]
        [PropertyOrder(19)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dElasticity19
        {
            get
            {
                double value = (double)m_dSuspElasticityArr.GetValue(18);
                return value;
            }
            set
            {
                m_dSuspElasticityArr.SetValue(value, 18);
            }
        }
		/// <summary>
		/// Slot 20, index 19, is axle 10 right. This is the highest elasticity slot, and it is
		/// shown at a count of 10 or more.
		/// </summary>
		[LocalizedDisplayName("10. Achse rechts")]
		[LocalizedCategory("Federung")]
        [PropertyOrder(20)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dElasticity20
        {
            get
            {
                double value = (double)m_dSuspElasticityArr.GetValue(19);
                return value;
            }
            set
            {
                m_dSuspElasticityArr.SetValue(value, 19);
            }
        }

        //Dämpfung
		[LocalizedDisplayName("1. Achse links")]
		[LocalizedCategory("Dämpfung")]
        [PropertyOrder(1)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dDamping01
        {
            // Damping mirrors the elasticity layout: slot 1, index 0, is axle 1 left and is listed
            // once iNrOfAxles is 1.
            get
            {
                double value = (double)m_dSuspDampingArr.GetValue(0);
                return value;
            }
            set
            {
                m_dSuspDampingArr.SetValue(value, 0);
            }
        }
		/// <summary>
		/// Slot 2, index 1, is axle 1 right: also listed with 1 axle.
		/// </summary>
		[LocalizedDisplayName("1. Achse rechts")]
		[LocalizedCategory("Dämpfung")]
        [PropertyOrder(2)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dDamping02
        {
            get
            {
                double value = (double)m_dSuspDampingArr.GetValue(1);
                return value;
            }
            set
            {
                m_dSuspDampingArr.SetValue(value, 1);
            }
        }
		/// <summary>
		/// Slot 3, index 2, is axle 2 left: listed from 2 axles upward.
		/// </summary>
		[LocalizedDisplayName("2. Achse links")]
		[LocalizedCategory("Dämpfung")]
        [PropertyOrder(3)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dDamping03
        {
            get
            {
                double value = (double)m_dSuspDampingArr.GetValue(2);
                return value;
            }
            set
            {
                m_dSuspDampingArr.SetValue(value, 2);
            }
        }
		/// <summary>
		/// Slot 4, index 3, is axle 2 right: listed from 2 axles upward.
		/// </summary>
		[LocalizedDisplayName("2. Achse rechts")]
		[LocalizedCategory("Dämpfung")]
        [PropertyOrder(4)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dDamping04
        {
            get
            {
                double value = (double)m_dSuspDampingArr.GetValue(3);
                return value;
            }
            set
            {
                m_dSuspDampingArr.SetValue(value, 3);
            }
        }
		/// <summary>
		/// Slot 5, index 4, is axle 3 left: listed from 3 axles upward.
		/// </summary>
		[LocalizedDisplayName("3. Achse links")]
		[LocalizedCategory("Dämpfung")]
        [PropertyOrder(5)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dDamping05
        {
            get
            {
                double value = (double)m_dSuspDampingArr.GetValue(4);
                return value;
            }
            set
            {
                m_dSuspDampingArr.SetValue(value, 4);
            }
        }
		/// <summary>
		/// Slot 6, index 5, is axle 3 right: listed from 3 axles upward.
		/// </summary>
		[LocalizedDisplayName("3. Achse rechts")]
		[LocalizedCategory("Dämpfung")]
        [PropertyOrder(6)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dDamping06
        {
            get
            {
                double value = (double)m_dSuspDampingArr.GetValue(5);
                return value;
            }
            set
            {
                m_dSuspDampingArr.SetValue(value, 5);
            }
        }
		/// <summary>
		/// Slot 7, index 6, is axle 4 left: listed from 4 axles upward.
		/// </summary>
		[LocalizedDisplayName("4. Achse links")]
		[LocalizedCategory("Dämpfung")]
        [PropertyOrder(7)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dDamping07
        {
            get
            {
                double value = (double)m_dSuspDampingArr.GetValue(6);
                return value;
            }
            set
            {
                m_dSuspDampingArr.SetValue(value, 6);
            }
        }
		/// <summary>
		/// Slot 8, index 7, is axle 4 right: listed from 4 axles upward.
		/// </summary>
		[LocalizedDisplayName("4. Achse rechts")]
		[LocalizedCategory("Dämpfung")]
        [PropertyOrder(8)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dDamping08
        {
            get
            {
                double value = (double)m_dSuspDampingArr.GetValue(7);
                return value;
            }
            set
            {
                m_dSuspDampingArr.SetValue(value, 7);
            }
        }
		/// <summary>
		/// Slot 9, index 8, is axle 5 left: listed from 5 axles upward.
		/// </summary>
		[LocalizedDisplayName("5. Achse links")]
		[LocalizedCategory("Dämpfung")]
        [PropertyOrder(9)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dDamping09
        {
            get
            {
                double value = (double)m_dSuspDampingArr.GetValue(8);
                return value;
            }
            set
            {
                m_dSuspDampingArr.SetValue(value, 8);
            }
        }
		/// <summary>
		/// Slot 10, index 9, is axle 5 right: listed from 5 axles upward.
		/// </summary>
		[LocalizedDisplayName("5. Achse rechts")]
		[LocalizedCategory("Dämpfung")]
        [PropertyOrder(10)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dDamping10
        {
            get
            {
                double value = (double)m_dSuspDampingArr.GetValue(9);
                return value;
            }
            set
            {
                m_dSuspDampingArr.SetValue(value, 9);
            }
        }
		/// <summary>
		/// Slot 11, index 10, is axle 6 left: listed from 6 axles upward.
		/// </summary>
		[LocalizedDisplayName("6. Achse links")]
		[LocalizedCategory("Dämpfung")]
        [PropertyOrder(11)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dDamping11
        {
            get
            {
                double value = (double)m_dSuspDampingArr.GetValue(10);
                return value;
            }
            set
            {
                m_dSuspDampingArr.SetValue(value, 10);
            }
        }
		/// <summary>
		/// Slot 12, index 11, is axle 6 right: listed from 6 axles upward.
		/// </summary>
		[LocalizedDisplayName("6. Achse rechts")]
		[LocalizedCategory("Dämpfung")]
        [PropertyOrder(12)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dDamping12
        {
            get
            {
                double value = (double)m_dSuspDampingArr.GetValue(11);
                return value;
            }
            set
            {
                m_dSuspDampingArr.SetValue(value, 11);
            }
        }
		/// <summary>
		/// Slot 13, index 12, is axle 7 left: listed from 7 axles upward.
		/// </summary>
		[LocalizedDisplayName("7. Achse links")]
		[LocalizedCategory("Dämpfung")]
        [PropertyOrder(13)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dDamping13
        {
            get
            {
                double value = (double)m_dSuspDampingArr.GetValue(12);
                return value;
            }
            set
            {
                m_dSuspDampingArr.SetValue(value, 12);
            }
        }
		/// <summary>
		/// Slot 14, index 13, is axle 7 right: listed from 7 axles upward.
		/// </summary>
		[LocalizedDisplayName("7. Achse rechts")]
		[LocalizedCategory("Dämpfung")]
        [PropertyOrder(14)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dDamping14
        {
            get
            {
                double value = (double)m_dSuspDampingArr.GetValue(13);
                return value;
            }
            set
            {
                m_dSuspDampingArr.SetValue(value, 13);
            }
        }
		/// <summary>
		/// Slot 15, index 14, is axle 8 left: listed from 8 axles upward.
		/// </summary>
		[LocalizedDisplayName("8. Achse links")]
		[LocalizedCategory("Dämpfung")]
        [PropertyOrder(15)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dDamping15
        {
            get
            {
                double value = (double)m_dSuspDampingArr.GetValue(14);
                return value;
            }
            set
            {
                m_dSuspDampingArr.SetValue(value, 14);
            }
        }
		/// <summary>
		/// Slot 16, index 15, is axle 8 right: listed from 8 axles upward.
		/// </summary>
		[LocalizedDisplayName("8. Achse rechts")]
		[LocalizedCategory("Dämpfung")]
        [PropertyOrder(16)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dDamping16
        {
            get
            {
                double value = (double)m_dSuspDampingArr.GetValue(15);
                return value;
            }
            set
            {
                m_dSuspDampingArr.SetValue(value, 15);
            }
        }
		/// <summary>
		/// Slot 17, index 16, is axle 9 left: listed from 9 axles upward.
		/// </summary>
		[LocalizedDisplayName("9. Achse links")]
		[LocalizedCategory("Dämpfung")]
        [PropertyOrder(17)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dDamping17
        {
            get
            {
                double value = (double)m_dSuspDampingArr.GetValue(16);
                return value;
            }
            set
            {
                m_dSuspDampingArr.SetValue(value, 16);
            }
        }
		/// <summary>
		/// Slot 18, index 17, is axle 9 right: listed from 9 axles upward.
		/// </summary>
		[LocalizedDisplayName("9. Achse rechts")]
		[LocalizedCategory("Dämpfung")]
        [PropertyOrder(18)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dDamping18
        {
            get
            {
                double value = (double)m_dSuspDampingArr.GetValue(17);
                return value;
            }
            set
            {
                m_dSuspDampingArr.SetValue(value, 17);
            }
        }
		/// <summary>
		/// Slot 19, index 18, is axle 10 left: listed at the capped count of 10.
		/// </summary>
		[LocalizedDisplayName("10. Achse links")]
		[LocalizedCategory("Dämpfung")]
        [PropertyOrder(19)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dDamping19
        {
            get
            {
                double value = (double)m_dSuspDampingArr.GetValue(18);
                return value;
            }
            set
            {
                m_dSuspDampingArr.SetValue(value, 18);
            }
        }
		/// <summary>
		/// Slot 20, index 19, is axle 10 right, the last damping row. 2 x 10 = 20 slots are allowed
		/// at the cap.
		/// </summary>
		[LocalizedDisplayName("10. Achse rechts")]
		[LocalizedCategory("Dämpfung")]
        [PropertyOrder(20)]
		[LocalizedDescription("")]
		[TypeConverter(typeof(CDoubleValueConverter))]
        public double dDamping20
        {
            get
            {
                double value = (double)m_dSuspDampingArr.GetValue(19);
                return value;
            }
            set
            {
                m_dSuspDampingArr.SetValue(value, 19);
            }
        }
    }

    /// <summary>
    /// The grid's rows of a CVehicleSettings, sorted by PropertySorter: all general rows, and of
    /// the per-axle rows only those of the first iNrOfAxles axles (at most the 10 exposed): the
    /// wheelbases between them, and two suspension slots (left, right) per axle.
    /// </summary>
    public class VehicleSettingsClassConverter : PropertySorter
    {
        /// <summary>
        /// Takes the rows the base sorter returns and drops each per-axle row whose slot exceeds
        /// what the current axle count allows. With 3 axles, it keeps wheelbase 01 and 02, track
        /// and both tire groups 01 to 03, and elasticity and damping 01 to 06.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context,
           object value, Attribute[] attributes)
        {
            // The cast assumes the edited object is a CVehicleSettings. Counts above 10 are cut to
            // 10, the number of axles the wrappers cover. With a count of 0 or below, every
            // per-axle row is dropped, since no slot number is below 1.
            int iNrOfAxles = Math.Min(((CVehicleSettings)value).m_iNrOfAxles, 10);
            // A new collection is filled rather than the base result being filtered in place; kept
            // rows stay in the base call's order.
            PropertyDescriptorCollection rows = new PropertyDescriptorCollection(null);

            foreach (PropertyDescriptor pd in base.GetProperties(context, value, attributes))
            {
                // Per-axle rows end in their slot number, e.g. dDamping06; general rows have none.
                string strRow = pd.Name.TrimEnd("0123456789".ToCharArray());
                // Equality after trimming means the name had no digits to strip, which marks a
                // general row; such rows pass whatever the axle count.
                if (strRow == pd.Name)
                    rows.Add(pd);
                else
                {
                    // Only digits were trimmed, so the suffix is all digits and int.Parse
                    // succeeds; for example "06" parses to 6 and "10" to 10.
                    int iSlot = int.Parse(pd.Name.Substring(strRow.Length));
                    // One slot per axle is the default, covering track width and both tire groups,
                    // whose stems match neither test below.
                    int iSlots = iNrOfAxles;
                    // Wheelbases lie between axles, so n axles have n - 1 of them, while
                    // suspension has a left and a right entry per axle, giving 2n. With 10 axles
                    // that is 9 and 20.
                    if (strRow == "dWheelbase")
                        iSlots = iNrOfAxles - 1;
                    else if (strRow == "dElasticity" || strRow == "dDamping")
                        iSlots = 2 * iNrOfAxles;
                    // Slots are 1-based, so this keeps exactly the first iSlots rows of each
                    // group; with iSlots 4, slots 01 to 04 pass and 05 is dropped.
                    if (iSlot <= iSlots)
                        rows.Add(pd);
                }
            }
            // Only these rows reach the grid; the properties left out keep their values in the
            // arrays.
            return rows;
        }
    }
}
