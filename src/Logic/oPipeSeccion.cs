/*
 * Represents one pipe-size row: millimetre inputs become oLongitud values and the inside diameter
 * is derived from them, and the row is offered both as a Revit MEPSize in feet and as a
 * semicolon-separated text line in millimetres.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using GalleRel.Core.Revit;
using System.Linq;
using System.Text;

namespace GalleRel.Logic
{
    // Longitudes de Diametro Nominal y Tuberia
    public class oPipeSeccion
    {
        // ND
        public oLongitud nominal_Diameter { get; set; }

        // OD
        public oLongitud outside_Diameter { get; set; }

        // T
        public oLongitud thickness { get; set; }

        // ID
        public oLongitud inside_Diameter { get; set; }

        /// <summary>
        /// Takes all three values in mm; the inside diameter is computed from the raw mm inputs
        /// before conversion, e.g. 48.3 and 2.77 give 42.76 mm.
        /// </summary>
        public oPipeSeccion(double iNominalDiamter_MM, double iOutsideDiameter_MM, double iThickness_MM)
        {
            nominal_Diameter = oLongitud.fromMM(iNominalDiamter_MM);
            outside_Diameter = oLongitud.fromMM(iOutsideDiameter_MM);
            thickness = oLongitud.fromMM(iThickness_MM);
            inside_Diameter = getInside_Diameter(iOutsideDiameter_MM, iThickness_MM);
        }

        /// <summary>
        /// Passes the nominal, inside and outside diameters in feet, in that order, and marks the
        /// size as used both in size lists and in sizing.
        /// </summary>
        public MEPSize castToMepSize()
        {
            return new MEPSize(nominal_Diameter.lon_PIES, inside_Diameter.lon_PIES, outside_Diameter.lon_PIES, true, true);
        }

        private oLongitud getInside_Diameter(double iOutsideDiameter_MM, double iThickness_MM)
        {
            double idia_mm = iOutsideDiameter_MM - 2 * iThickness_MM;
            return oLongitud.fromMM(idia_mm);
        }

        /// <summary>
        /// The column order matches the header that oPipeTypeMiroTo.writeFile writes, and there is
        /// no trailing separator.
        /// </summary>
        public string getRow()
        {
            StringBuilder rowToAdd = new StringBuilder();
            rowToAdd.Append(nominal_Diameter.lon_MM);
            rowToAdd.Append(";");
            rowToAdd.Append(outside_Diameter.lon_MM);
            rowToAdd.Append(";");
            rowToAdd.Append(thickness.lon_MM);
            rowToAdd.Append(";");
            rowToAdd.Append(inside_Diameter.lon_MM);
            return rowToAdd.ToString();
        }
    }
}
