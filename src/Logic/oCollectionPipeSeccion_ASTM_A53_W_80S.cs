/*
 * Holds a fixed 80S pipe-size table for ASTM A53 W; the constructor stores the rows from populate
 * in the inherited items, and getName supplies the label for the schedule type, pipe type, segment
 * names and CSV file.
 */
using System.Collections.Generic;

namespace GalleRel.Logic
{

    public class oCollectionPipeSeccion_ASTM_A53_W_80S : oCollectionPipeSeccionNormaDesign
    {
        public oCollectionPipeSeccion_ASTM_A53_W_80S()
        {
            items = populate();
        }

        public override string getName()
        {
            return "MiroTo-ASTM-A53-W-80S";
        }

        /// <summary>
        /// The rows equal the other 80S tables and are held as a separate copy; 100 mm nominal
        /// gives 114.3 - 2 × 8.56 = 97.18 mm inside.
        /// </summary>
        public override List<oPipeSeccion> populate()
        {
            List<oPipeSeccion> lst = new List<oPipeSeccion>();
            
            lst.Add(new oPipeSeccion(15, 21.3, 3.73));
            lst.Add(new oPipeSeccion(20, 26.7, 3.91));
            lst.Add(new oPipeSeccion(25, 33.4, 4.55));
            lst.Add(new oPipeSeccion(32, 42.2, 4.85));
            lst.Add(new oPipeSeccion(40, 48.3, 5.08));
            lst.Add(new oPipeSeccion(50, 60.3, 5.54));
            lst.Add(new oPipeSeccion(65, 73.0, 7.01));
            lst.Add(new oPipeSeccion(80, 88.9, 7.62));
            lst.Add(new oPipeSeccion(100, 114.3, 8.56));
            lst.Add(new oPipeSeccion(125, 141.3, 9.53));
            lst.Add(new oPipeSeccion(150, 168.3, 10.97));
            lst.Add(new oPipeSeccion(200, 219.1, 12.70));
            // ID: 273.1 - 2 × 12.70 = 247.70 mm.
            lst.Add(new oPipeSeccion(250, 273.1, 12.70));
            
            return lst;
        }
    }
}
