/*
 * Holds a fixed 10S pipe-size table for ASTM A106 S: the constructor stores the rows from populate
 * in the inherited items, and getName gives the label that oPipeTypeMiroTo uses for the schedule
 * type, pipe type, segment and CSV names.
 */
using System.Collections.Generic;

namespace GalleRel.Logic
{

    public class oCollectionPipeSeccion_ASTM_A106_S_10S : oCollectionPipeSeccionNormaDesign
    {
        public oCollectionPipeSeccion_ASTM_A106_S_10S()
        {
            items = populate();
        }

        public override string getName()
        {
            return "MiroTo-ASTM-A106-S-10S";
        }

        /// <summary>
        /// Returns a new list of 13 rows, 15 to 250 mm nominal, each given in mm as nominal,
        /// outside diameter and wall; the first row gives an inside diameter of 21.3 - 2 × 2.11 =
        /// 17.08 mm.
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
