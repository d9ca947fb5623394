/*
 * Checks pipe section tables, rounding and the CSV writer without a Revit document: MEP sizes come
 * out in feet, table rows as semicolon-separated millimetres, and oWriterSimple writes head, rows
 * and foot as lines but leaves alone a file that another stream holds.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using GalleRel.Core.Net;
using GalleRel.Logic;
using Xunit;

namespace GalleRel.Tests
{
    public class PipeTableTests
    {
        [Fact]
        public void SizeTable_GivesMepSizesInFeet_AndRowsInMillimetres()
        {
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            oCollectionPipeSeccion_ASTM_A312_304L_40S table = new oCollectionPipeSeccion_ASTM_A312_304L_40S();

            // Index 5 is the 50 mm size; each diameter is compared in feet to 12 decimal places.
            var size = table.getLstMepSize()[5];
            Assert.Equal(50 / 304.8, size.NominalDiameter, 12);
            Assert.Equal(60.3 / 304.8, size.OuterDiameter, 12);
            // ID = OD - 2 x wall: 60.3 - 2 x 3.91.
            Assert.Equal(52.48 / 304.8, size.InnerDiameter, 12);

            Assert.Equal(13, table.getRows().Count);
            // Rows read ND;OD;TH;ID: 21.3 − 2 × 2.77 gives 15.76.
            Assert.Equal("15;21.3;2.77;15.76", table.getRows()[0]);
            Assert.Equal("250;273.1;9.27;254.56", table.getRows()[12]);
            foreach (oCollectionPipeSeccionNormaDesign table80S in new oCollectionPipeSeccionNormaDesign[] { new oCollectionPipeSeccion_ASTM_A106_S_80S(), new oCollectionPipeSeccion_ASTM_A53_S_80S(), new oCollectionPipeSeccion_ASTM_A53_W_80S() })
            {
                // The three 80S tables share the heavier 250 mm wall: 273.1 − 2 × 12.7 = 247.7.
                Assert.Equal("250;273.1;12.7;247.7", table80S.getRows()[12]);
            }
        }

        [Fact]
        public void RoundUpToTen_KeepsAMultipleOfTen()
        {
            // A value already on a multiple of ten stays, and 21 goes up to 30.
            Assert.Equal(20, 20.0.toRedondeoUp_10());
            Assert.Equal(30, 21.0.toRedondeoUp_10());
        }

        [Fact]
        public void WriterSimple_RefusesFileHeldOpen_AndReplacesOneThatIsNot()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            try
            {
                oWriterSimple.write(new[] { "head" }.ToList(), new[] { "row" }.ToList(), new[] { "foot" }.ToList(), file);
                Assert.Equal(new[] { "head", "row", "foot" }, File.ReadAllLines(file));

                // A reader sharing only read access makes the second write fail with a message
                // saying the file is open, and the file keeps its first content.
                using (new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    Exception ex = Assert.ThrowsAny<Exception>(() => oWriterSimple.write(new[] { "other" }.ToList(), new[] { "row" }.ToList(), new[] { "foot" }.ToList(), file));
                    Assert.Contains("se encuentra abierto", ex.Message);
                }
                Assert.Equal(new[] { "head", "row", "foot" }, File.ReadAllLines(file));
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
