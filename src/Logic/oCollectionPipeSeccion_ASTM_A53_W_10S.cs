/*
 * Holds a fixed 10S pipe-size table for ASTM A53 W; the constructor stores the rows from populate
 * in the inherited items, and getName names the schedule type, pipe type, segments and CSV built
 * from it.
 */
using System.Collections.Generic;

namespace GalleRel.Logic
{

    public class oCollectionPipeSeccion_ASTM_A53_W_10S : oCollectionPipeSeccionNormaDesign
    {
        public oCollectionPipeSeccion_ASTM_A53_W_10S()
        {
            items = populate();
        }

        public override string getName()
        {
            return "MiroTo-ASTM-A53-W-10S";
        }

        /// <summary>
        /// Thirteen rows identical to the other 10S tables, each in mm as nominal, outside diameter
        /// and wall; 25 mm nominal gives 33.4 - 2 × 2.77 = 27.86 mm inside.
        /// </summary>
        public override List<oPipeSeccion> populate()
        {
            List<oPipeSeccion> lst = new List<oPipeSeccion>();
            
            lst.Add(new oPipeSeccion(15, 21.3, 2.11));
            lst.Add(new oPipeSeccion(20, 26.7, 2.11));
            lst.Add(new oPipeSeccion(25, 33.4, 2.77));
            lst.Add(new oPipeSeccion(32, 42.2, 2.77));
            lst.Add(new oPipeSeccion(40, 48.3, 2.77));
            lst.Add(new oPipeSeccion(50, 60.3, 2.77));
            lst.Add(new oPipeSeccion(65, 73.0, 3.05));
            lst.Add(new oPipeSeccion(80, 88.9, 3.05));
            lst.Add(new oPipeSeccion(100, 114.3, 3.05));
            lst.Add(new oPipeSeccion(125, 141.3, 3.40));
            lst.Add(new oPipeSeccion(150, 168.3, 3.40));
            lst.Add(new oPipeSeccion(200, 219.1, 3.76));
            lst.Add(new oPipeSeccion(250, 273.1, 4.19));
            
            return lst;
        }
    }
}
