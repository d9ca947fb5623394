/*
 * Holds a fixed 80S pipe-size table for ASTM A106 S; the constructor loads the rows from populate
 * into the inherited items, and getName supplies the label for the schedule type, pipe type,
 * segment names and CSV file.
 */
using System.Collections.Generic;

namespace GalleRel.Logic
{

    public class oCollectionPipeSeccion_ASTM_A106_S_80S : oCollectionPipeSeccionNormaDesign
    {
        public oCollectionPipeSeccion_ASTM_A106_S_80S()
        {
            items = populate();
        }

        public override string getName()
        {
            return "MiroTo-ASTM-A106-S-80S";
        }

        /// <summary>
        /// Walls are heavier again than 40S, and 200 and 250 mm nominal share 12.70 mm, so the 250
        /// row gives 273.1 - 25.40 = 247.70 mm inside.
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
            lst.Add(new oPipeSeccion(250, 273.1, 12.70));
            
            return lst;
        }
    }
}
