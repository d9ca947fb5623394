/*
 * Holds fixed pipe-section tables, one class per named standard, and turns their rows into Revit
 * MEPSize objects or row strings. The abstract base keeps the rows in items and supplies the two
 * conversions. Each concrete class's constructor calls its own populate and stores the new list,
 * and getName gives each table a label. Both conversions read items, so items must be set first,
 * and the parameterless base constructor leaves it null. The two 316L classes inherit populate
 * from their 304L parents and change only the name.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace GalleRel.Logic
{
    /// <summary>
    /// Base for one standard's table. Subclasses decide the rows and the label, and the base owns
    /// the storage and the per-row conversions, which walk items in stored order.
    /// </summary>
    public abstract class oCollectionPipeSeccionNormaDesign
    {
        /// <summary>
        /// Returns the table's label. Every shown subclass returns a constant starting with
        /// MiroTo-, so two instances of one class always return the same text.
        /// </summary>
        public abstract string getName();

        /// <summary>
        /// Builds and returns the table. Each shown override creates a new list on every call, so
        /// instances never share a list and a caller may change the result without affecting other
        /// objects.
        /// </summary>
        public abstract List<oPipeSeccion> populate();

        /// <summary>
        /// The rows both conversions read. The public setter lets callers replace the table after
        /// construction. The list is held by reference, so outside edits to it show up in later
        /// getLstMepSize and getRows results.
        /// </summary>
        public List<oPipeSeccion> items
        {
            get; set;
        }

        /// <summary>
        /// Leaves items null. A subclass must assign it before getLstMepSize or getRows runs, and
        /// the shown subclasses do so from populate. A foreach over a null items throws
        /// NullReferenceException.
        /// </summary>
        public oCollectionPipeSeccionNormaDesign()
        {

        }

        /// <summary>
        /// Stores the given list itself, not a copy. A null argument leaves the object in the same
        /// null state as the parameterless constructor.
        /// </summary>
        public oCollectionPipeSeccionNormaDesign(List<oPipeSeccion> iLstPipeSeccion)
        {
            items = iLstPipeSeccion;
        }

        /// <summary>
        /// Maps each row through castToMepSize into a new list of the same length and order. An
        /// empty items gives an empty list.
        /// </summary>
        public List<MEPSize> getLstMepSize()
        {
            List<MEPSize> lstMepSize = new List<MEPSize>();

            foreach (oPipeSeccion oSeccion in items)
            {
                lstMepSize.Add(oSeccion.castToMepSize());
            }

            return lstMepSize;
        }

        /// <summary>
        /// Works like getLstMepSize but collects each row's getRow string, so index i in both
        /// results describes the same row.
        /// </summary>
        public List<string> getRows()
        {
            List<string> rows = new List<string>();

            foreach (oPipeSeccion oSeccion in items)
            {
                rows.Add(oSeccion.getRow());
            }

            return rows;
        }
    }

    /// <summary>
    /// Thirteen rows with first values from 15 to 250. Its second values match the APSAD, VDS,
    /// NFPA13 and 10217_7 tables, and only the third values differ, e.g. 2.0 here against 2.6 in
    /// APSAD for the 15 row.
    /// </summary>
    public class oCollectionPipeSeccion_10217_1_FM : oCollectionPipeSeccionNormaDesign
    {
        public oCollectionPipeSeccion_10217_1_FM()
        {
            // Filling items here makes the object ready for getLstMepSize and getRows as soon as
            // it is built.
            this.items = populate();
        }

        public override string getName()
        {
            return "MiroTo-UNE-EN-10217-1-FM";
        }

        public override List<oPipeSeccion> populate()
        {
            List<oPipeSeccion> lstPipeSeccion = new List<oPipeSeccion>();

            // Each row passes three numbers to oPipeSeccion in the same order as every other
            // table. Rows are added in ascending order of the first value, and both conversions
            // keep that order.
            lstPipeSeccion.Add(new oPipeSeccion(15, 21.3, 2.0));
            lstPipeSeccion.Add(new oPipeSeccion(20, 26.9, 2.0));
            lstPipeSeccion.Add(new oPipeSeccion(25, 33.7, 2.0));
            lstPipeSeccion.Add(new oPipeSeccion(32, 42.4, 2.3));
            lstPipeSeccion.Add(new oPipeSeccion(40, 48.3, 2.3));
            lstPipeSeccion.Add(new oPipeSeccion(50, 60.3, 2.3));
            lstPipeSeccion.Add(new oPipeSeccion(65, 76.1, 2.6));
            lstPipeSeccion.Add(new oPipeSeccion(80, 88.9, 2.9));
            lstPipeSeccion.Add(new oPipeSeccion(100, 114.3, 3.2));
            lstPipeSeccion.Add(new oPipeSeccion(125, 139.7, 3.6));
            lstPipeSeccion.Add(new oPipeSeccion(150, 168.3, 4.0));
            lstPipeSeccion.Add(new oPipeSeccion(200, 219.1, 4.5));
            lstPipeSeccion.Add(new oPipeSeccion(250, 273.0, 5.0));

            return lstPipeSeccion;
        }
    }

    /// <summary>
    /// Its rows match the VDS table value for value, and the two differ only in their getName text.
    /// </summary>
    public class oCollectionPipeSeccion_10217_1_APSAD : oCollectionPipeSeccionNormaDesign
    {

        public oCollectionPipeSeccion_10217_1_APSAD()
        {
            this.items = populate();
        }

        public override string getName()
        {
            return "MiroTo-UNE-EN-10217-1-APSAP";
        }

        public override List<oPipeSeccion> populate()
        {
            List<oPipeSeccion> lstPipeSeccion = new List<oPipeSeccion>();

            // The third value stays at 2.6 up to the 65 row, then rises to 5.0 at the 250 row.
            lstPipeSeccion.Add(new oPipeSeccion(15, 21.3, 2.6));
            lstPipeSeccion.Add(new oPipeSeccion(20, 26.9, 2.6));
            lstPipeSeccion.Add(new oPipeSeccion(25, 33.7, 2.6));
            lstPipeSeccion.Add(new oPipeSeccion(32, 42.4, 2.6));
            lstPipeSeccion.Add(new oPipeSeccion(40, 48.3, 2.6));
            lstPipeSeccion.Add(new oPipeSeccion(50, 60.3, 2.6));
            lstPipeSeccion.Add(new oPipeSeccion(65, 76.1, 2.6));
            lstPipeSeccion.Add(new oPipeSeccion(80, 88.9, 2.9));
            lstPipeSeccion.Add(new oPipeSeccion(100, 114.3, 3.2));
            lstPipeSeccion.Add(new oPipeSeccion(125, 139.7, 3.6));
            lstPipeSeccion.Add(new oPipeSeccion(150, 168.3, 4.0));
            lstPipeSeccion.Add(new oPipeSeccion(200, 219.1, 4.5));
            lstPipeSeccion.Add(new oPipeSeccion(250, 273.0, 5.0));

            return lstPipeSeccion;
        }
    }

    /// <summary>
    /// Same rows as APSAD. Each populate builds its own list, so an edit to one table does not
    /// carry over to the other.
    /// </summary>
    public class oCollectionPipeSeccion_10217_1_VDS : oCollectionPipeSeccionNormaDesign
    {
        public oCollectionPipeSeccion_10217_1_VDS()
        {
            this.items = populate();
        }

        public override string getName()
        {
            return "MiroTo-UNE-EN-10217-1-VDS";
        }

        public override List<oPipeSeccion> populate()
        {
            List<oPipeSeccion> lstPipeSeccion = new List<oPipeSeccion>();

            lstPipeSeccion.Add(new oPipeSeccion(15, 21.3, 2.6));
            lstPipeSeccion.Add(new oPipeSeccion(20, 26.9, 2.6));
            lstPipeSeccion.Add(new oPipeSeccion(25, 33.7, 2.6));
            lstPipeSeccion.Add(new oPipeSeccion(32, 42.4, 2.6));
            lstPipeSeccion.Add(new oPipeSeccion(40, 48.3, 2.6));
            lstPipeSeccion.Add(new oPipeSeccion(50, 60.3, 2.6));
            lstPipeSeccion.Add(new oPipeSeccion(65, 76.1, 2.6));
            lstPipeSeccion.Add(new oPipeSeccion(80, 88.9, 2.9));
            lstPipeSeccion.Add(new oPipeSeccion(100, 114.3, 3.2));
            lstPipeSeccion.Add(new oPipeSeccion(125, 139.7, 3.6));
            lstPipeSeccion.Add(new oPipeSeccion(150, 168.3, 4.0));
            lstPipeSeccion.Add(new oPipeSeccion(200, 219.1, 4.5));
            lstPipeSeccion.Add(new oPipeSeccion(250, 273.0, 5.0));

            return lstPipeSeccion;
        }
    }

    /// <summary>
    /// Has the largest third values of the 10217-1 variants: 2.9 for rows 15 through 50, rising to
    /// 6.3 for both the 200 and 250 rows.
    /// </summary>
    public class oCollectionPipeSeccion_10217_1_NFPA13 : oCollectionPipeSeccionNormaDesign
    {
        public oCollectionPipeSeccion_10217_1_NFPA13()
        {
            this.items = populate();
        }

        public override string getName()
        {
            return "MiroTo-UNE-EN-10217-1-NFA13";
        }

        public override List<oPipeSeccion> populate()
        {
            List<oPipeSeccion> lstPipeSeccion = new List<oPipeSeccion>();

            lstPipeSeccion.Add(new oPipeSeccion(15, 21.3, 2.9));
            lstPipeSeccion.Add(new oPipeSeccion(20, 26.9, 2.9));
            lstPipeSeccion.Add(new oPipeSeccion(25, 33.7, 2.9));
            lstPipeSeccion.Add(new oPipeSeccion(32, 42.4, 2.9));
            lstPipeSeccion.Add(new oPipeSeccion(40, 48.3, 2.9));
            lstPipeSeccion.Add(new oPipeSeccion(50, 60.3, 2.9));
            lstPipeSeccion.Add(new oPipeSeccion(65, 76.1, 3.2));
            lstPipeSeccion.Add(new oPipeSeccion(80, 88.9, 3.2));
            lstPipeSeccion.Add(new oPipeSeccion(100, 114.3, 3.6));
            lstPipeSeccion.Add(new oPipeSeccion(125, 139.7, 4.0));
            lstPipeSeccion.Add(new oPipeSeccion(150, 168.3, 4.5));
            lstPipeSeccion.Add(new oPipeSeccion(200, 219.1, 6.3));
            lstPipeSeccion.Add(new oPipeSeccion(250, 273.0, 6.3));

            return lstPipeSeccion;
        }
    }

    /// <summary>
    /// Its thirteen rows equal the first thirteen rows of the 10216_1 table.
    /// </summary>
    public class oCollectionPipeSeccion_10217_7 : oCollectionPipeSeccionNormaDesign
    {
        public oCollectionPipeSeccion_10217_7()
        {
            this.items = populate();
        }

        public override string getName()
        {
            return "MiroTo-UNE-EN-10217-7";
        }

        public override List<oPipeSeccion> populate()
        {
            List<oPipeSeccion> lstPipeSeccion = new List<oPipeSeccion>();

            lstPipeSeccion.Add(new oPipeSeccion(15, 21.3, 2.6));
            lstPipeSeccion.Add(new oPipeSeccion(20, 26.9, 2.6));
            lstPipeSeccion.Add(new oPipeSeccion(25, 33.7, 2.9));
            lstPipeSeccion.Add(new oPipeSeccion(32, 42.4, 2.9));
            lstPipeSeccion.Add(new oPipeSeccion(40, 48.3, 2.9));
            lstPipeSeccion.Add(new oPipeSeccion(50, 60.3, 3.6));
            lstPipeSeccion.Add(new oPipeSeccion(65, 76.1, 3.6));
            lstPipeSeccion.Add(new oPipeSeccion(80, 88.9, 3.2));
            lstPipeSeccion.Add(new oPipeSeccion(100, 114.3, 3.6));
            lstPipeSeccion.Add(new oPipeSeccion(125, 139.7, 5.0));
            lstPipeSeccion.Add(new oPipeSeccion(150, 168.3, 4.5));
            lstPipeSeccion.Add(new oPipeSeccion(200, 219.1, 6.3));
            lstPipeSeccion.Add(new oPipeSeccion(250, 273.0, 9.3));

            return lstPipeSeccion;
        }

    }

    /// <summary>
    /// The only table here that reaches 300 in the first value. It has fourteen rows, and the extra
    /// one is (300, 323.9, 6.3).
    /// </summary>
    public class oCollectionPipeSeccion_10216_1 : oCollectionPipeSeccionNormaDesign
    {

        public oCollectionPipeSeccion_10216_1()
        {
            this.items = populate();
        }

        public override string getName()
        {
            return "MiroTo-UNE-EN-10216-1";
        }

        public override List<oPipeSeccion> populate()
        {
            List<oPipeSeccion> lstPipeSeccion = new List<oPipeSeccion>();

            lstPipeSeccion.Add(new oPipeSeccion(15, 21.3, 2.6));
            lstPipeSeccion.Add(new oPipeSeccion(20, 26.9, 2.6));
            lstPipeSeccion.Add(new oPipeSeccion(25, 33.7, 2.9));
            lstPipeSeccion.Add(new oPipeSeccion(32, 42.4, 2.9));
            lstPipeSeccion.Add(new oPipeSeccion(40, 48.3, 2.9));
            lstPipeSeccion.Add(new oPipeSeccion(50, 60.3, 3.6));
            lstPipeSeccion.Add(new oPipeSeccion(65, 76.1, 3.6));
            lstPipeSeccion.Add(new oPipeSeccion(80, 88.9, 3.2));
            lstPipeSeccion.Add(new oPipeSeccion(100, 114.3, 3.6));
            lstPipeSeccion.Add(new oPipeSeccion(125, 139.7, 5.0));
            lstPipeSeccion.Add(new oPipeSeccion(150, 168.3, 4.5));
            lstPipeSeccion.Add(new oPipeSeccion(200, 219.1, 6.3));
            lstPipeSeccion.Add(new oPipeSeccion(250, 273.0, 9.3));
            lstPipeSeccion.Add(new oPipeSeccion(300, 323.9, 6.3));

            return lstPipeSeccion;
        }

    }

    /// <summary>
    /// The shortest table, with nine rows ending at 100, so its getLstMepSize returns nine sizes.
    /// </summary>
    public class oCollectionPipeSeccion_10255_L2 : oCollectionPipeSeccionNormaDesign
    {
        public oCollectionPipeSeccion_10255_L2()
        {
            this.items = populate();
        }

        public override string getName()
        {
            return "MiroTo-UNE-EN-10255-L2";
        }

        public override List<oPipeSeccion> populate()
        {
            List<oPipeSeccion> lstPipeSeccion = new List<oPipeSeccion>();

            lstPipeSeccion.Add(new oPipeSeccion(15, 21.3, 2.0));
            lstPipeSeccion.Add(new oPipeSeccion(20, 26.9, 2.3));
            lstPipeSeccion.Add(new oPipeSeccion(25, 33.7, 2.6));
            lstPipeSeccion.Add(new oPipeSeccion(32, 42.4, 2.6));
            lstPipeSeccion.Add(new oPipeSeccion(40, 48.3, 2.9));
            lstPipeSeccion.Add(new oPipeSeccion(50, 60.3, 2.9));
            lstPipeSeccion.Add(new oPipeSeccion(65, 76.1, 3.2));
            lstPipeSeccion.Add(new oPipeSeccion(80, 88.9, 3.2));
            lstPipeSeccion.Add(new oPipeSeccion(100, 114.3, 3.6));

            return lstPipeSeccion;
        }
    }

    /// <summary>
    /// Twelve rows ending at 200, identical to the MW table.
    /// </summary>
    public class oCollectionPipeSeccion_10255_MS : oCollectionPipeSeccionNormaDesign
    {

        public oCollectionPipeSeccion_10255_MS()
        {
            this.items = populate();
        }

        public override string getName()
        {
            return "MiroTo-UNE-EN-10255-MS";
        }

        public override List<oPipeSeccion> populate()
        {
            List<oPipeSeccion> lstPipeSeccion = new List<oPipeSeccion>();

            lstPipeSeccion.Add(new oPipeSeccion(15, 21.3, 2.6));
            lstPipeSeccion.Add(new oPipeSeccion(20, 26.9, 2.6));
            lstPipeSeccion.Add(new oPipeSeccion(25, 33.7, 3.2));
            lstPipeSeccion.Add(new oPipeSeccion(32, 42.4, 3.2));
            lstPipeSeccion.Add(new oPipeSeccion(40, 48.3, 3.2));
            lstPipeSeccion.Add(new oPipeSeccion(50, 60.3, 3.6));
            lstPipeSeccion.Add(new oPipeSeccion(65, 76.1, 3.6));
            lstPipeSeccion.Add(new oPipeSeccion(80, 88.9, 4.0));
            lstPipeSeccion.Add(new oPipeSeccion(100, 114.3, 4.5));
            lstPipeSeccion.Add(new oPipeSeccion(125, 139.7, 5.0));
            lstPipeSeccion.Add(new oPipeSeccion(150, 168.3, 5.0));
            lstPipeSeccion.Add(new oPipeSeccion(200, 219.1, 6.3));

            return lstPipeSeccion;
        }
    }

    /// <summary>
    /// Same twelve rows as MS, differing only in the label.
    /// </summary>
    public class oCollectionPipeSeccion_10255_MW : oCollectionPipeSeccionNormaDesign
    {
        public oCollectionPipeSeccion_10255_MW()
        {
            this.items = populate();
        }

        public override string getName()
        {
            return "MiroTo-UNE-EN-10255-MW";
        }

        public override List<oPipeSeccion> populate()
        {
            List<oPipeSeccion> lstPipeSeccion = new List<oPipeSeccion>();

            lstPipeSeccion.Add(new oPipeSeccion(15, 21.3, 2.6));
            lstPipeSeccion.Add(new oPipeSeccion(20, 26.9, 2.6));
            lstPipeSeccion.Add(new oPipeSeccion(25, 33.7, 3.2));
            lstPipeSeccion.Add(new oPipeSeccion(32, 42.4, 3.2));
            lstPipeSeccion.Add(new oPipeSeccion(40, 48.3, 3.2));
            lstPipeSeccion.Add(new oPipeSeccion(50, 60.3, 3.6));
            lstPipeSeccion.Add(new oPipeSeccion(65, 76.1, 3.6));
            lstPipeSeccion.Add(new oPipeSeccion(80, 88.9, 4.0));
            lstPipeSeccion.Add(new oPipeSeccion(100, 114.3, 4.5));
            lstPipeSeccion.Add(new oPipeSeccion(125, 139.7, 5.0));
            lstPipeSeccion.Add(new oPipeSeccion(150, 168.3, 5.0));
            lstPipeSeccion.Add(new oPipeSeccion(200, 219.1, 6.3));

            return lstPipeSeccion;
        }
    }

    /// <summary>
    /// The ASTM tables keep the first values 15 to 250 but use their own second values. Examples
    /// are 26.7 and 141.3 where the EN tables use 26.9 and 139.7, and 273.1 in place of 273.0.
    /// Their third values carry two decimals.
    /// </summary>
    public class oCollectionPipeSeccion_ASTM_A312_304L_10S : oCollectionPipeSeccionNormaDesign
    {

        public oCollectionPipeSeccion_ASTM_A312_304L_10S()
        {
            this.items = populate();
        }

        public override string getName()
        {
            return "MiroTo-ASTM-A312-304L-10S";
        }

        public override List<oPipeSeccion> populate()
        {
            List<oPipeSeccion> lstPipeSeccion = new List<oPipeSeccion>();

            lstPipeSeccion.Add(new oPipeSeccion(15, 21.3, 2.11));
            lstPipeSeccion.Add(new oPipeSeccion(20, 26.7, 2.11));
            lstPipeSeccion.Add(new oPipeSeccion(25, 33.4, 2.77));
            lstPipeSeccion.Add(new oPipeSeccion(32, 42.2, 2.77));
            lstPipeSeccion.Add(new oPipeSeccion(40, 48.3, 2.77));
            lstPipeSeccion.Add(new oPipeSeccion(50, 60.3, 2.77));
            lstPipeSeccion.Add(new oPipeSeccion(65, 73.0, 3.05));
            lstPipeSeccion.Add(new oPipeSeccion(80, 88.9, 3.05));
            lstPipeSeccion.Add(new oPipeSeccion(100, 114.3, 3.05));
            lstPipeSeccion.Add(new oPipeSeccion(125, 141.3, 3.4));
            lstPipeSeccion.Add(new oPipeSeccion(150, 168.3, 3.4));
            lstPipeSeccion.Add(new oPipeSeccion(200, 219.1, 3.76));
            lstPipeSeccion.Add(new oPipeSeccion(250, 273.1, 4.19));

            return lstPipeSeccion;
        }

    }

    /// <summary>
    /// Same first and second values as 10S, and only the third value changes, e.g. 2.77 here
    /// against 2.11 in 10S for the 15 row.
    /// </summary>
    public class oCollectionPipeSeccion_ASTM_A312_304L_40S : oCollectionPipeSeccionNormaDesign
    {

        public oCollectionPipeSeccion_ASTM_A312_304L_40S()
        {
            this.items = populate();
        }

        public override string getName()
        {
            return "MiroTo-ASTM-A312-304L-40S";
        }

        public override List<oPipeSeccion> populate()
        {
            List<oPipeSeccion> lstPipeSeccion = new List<oPipeSeccion>();

            lstPipeSeccion.Add(new oPipeSeccion(15, 21.3, 2.77));
            lstPipeSeccion.Add(new oPipeSeccion(20, 26.7, 2.87));
            lstPipeSeccion.Add(new oPipeSeccion(25, 33.4, 3.38));
            lstPipeSeccion.Add(new oPipeSeccion(32, 42.2, 3.56));
            lstPipeSeccion.Add(new oPipeSeccion(40, 48.3, 3.68));
            lstPipeSeccion.Add(new oPipeSeccion(50, 60.3, 3.91));
            lstPipeSeccion.Add(new oPipeSeccion(65, 73.0, 5.16));
            lstPipeSeccion.Add(new oPipeSeccion(80, 88.9, 5.49));
            lstPipeSeccion.Add(new oPipeSeccion(100, 114.3, 6.02));
            lstPipeSeccion.Add(new oPipeSeccion(125, 141.3, 6.55));
            lstPipeSeccion.Add(new oPipeSeccion(150, 168.3, 7.11));
            lstPipeSeccion.Add(new oPipeSeccion(200, 219.1, 8.18));
            lstPipeSeccion.Add(new oPipeSeccion(250, 273.1, 9.27));

            return lstPipeSeccion;
        }

    }

    /// <summary>
    /// Same first two columns as the other ASTM tables. Its last two rows share a third value of
    /// 12.7.
    /// </summary>
    public class oCollectionPipeSeccion_ASTM_A312_304L_80S : oCollectionPipeSeccionNormaDesign
    {
        public oCollectionPipeSeccion_ASTM_A312_304L_80S()
        {
            this.items = populate();
        }

        public override string getName()
        {
            return "MiroTo-ASTM-A312-304L-80S";
        }

        public override List<oPipeSeccion> populate()
        {
            List<oPipeSeccion> lstPipeSeccion = new List<oPipeSeccion>();

            lstPipeSeccion.Add(new oPipeSeccion(15, 21.3, 3.73));
            lstPipeSeccion.Add(new oPipeSeccion(20, 26.7, 3.91));
            lstPipeSeccion.Add(new oPipeSeccion(25, 33.4, 4.55));
            lstPipeSeccion.Add(new oPipeSeccion(32, 42.2, 4.85));
            lstPipeSeccion.Add(new oPipeSeccion(40, 48.3, 5.08));
            lstPipeSeccion.Add(new oPipeSeccion(50, 60.3, 5.54));
            lstPipeSeccion.Add(new oPipeSeccion(65, 73.0, 7.01));
            lstPipeSeccion.Add(new oPipeSeccion(80, 88.9, 7.62));
            lstPipeSeccion.Add(new oPipeSeccion(100, 114.3, 8.56));
            lstPipeSeccion.Add(new oPipeSeccion(125, 141.3, 9.53));
            lstPipeSeccion.Add(new oPipeSeccion(150, 168.3, 10.97));
            lstPipeSeccion.Add(new oPipeSeccion(200, 219.1, 12.7));
            lstPipeSeccion.Add(new oPipeSeccion(250, 273.1, 12.7));

            return lstPipeSeccion;
        }

    }

    /// <summary>
    /// Inherits populate from the 304L 10S class, so its rows are the 304L 10S rows and only
    /// getName differs.
    /// </summary>
    public class oCollectionPipeSeccion_ASTM_A312_316L_10S : oCollectionPipeSeccion_ASTM_A312_304L_10S
    {

        public oCollectionPipeSeccion_ASTM_A312_316L_10S()
        {
            // The 304L base constructor has already filled items before this runs. This line
            // replaces it with a second, equal list from the same inherited populate.
            this.items = populate();
        }

        /// <summary>
        /// Overriding getName is the only change from the parent. Through virtual dispatch this
        /// text is returned even when the object is held as the 304L type.
        /// </summary>
        public override string getName()
        {
            return "MiroTo-ASTM-A312-316L-10S";
        }
    }

    /// <summary>
    /// Same pattern for 40S: its rows come from the inherited 304L 40S populate, and only the label
    /// changes.
    /// </summary>
    public class oCollectionPipeSeccion_ASTM_A312_316L_40S : oCollectionPipeSeccion_ASTM_A312_304L_40S
    {

        public oCollectionPipeSeccion_ASTM_A312_316L_40S()
        {
            // As in the 10S variant, this assigns an equal list over the one the base constructor
            // already set.
            this.items = populate();
        }

        public override string getName()
        {
            return "MiroTo-ASTM-A312-316L-40S";
        }
    }
}
