/*
 * Holds a fixed 40S pipe-size table for ASTM A53 S; the constructor stores the rows from populate
 * in the inherited items, and getName gives the label that oPipeTypeMiroTo uses for every name it
 * creates and for the CSV.
 */
using System.Collections.Generic;

namespace GalleRel.Logic
{

    public class oCollectionPipeSeccion_ASTM_A53_S_40S : oCollectionPipeSeccionNormaDesign
    {
        public oCollectionPipeSeccion_ASTM_A53_S_40S()
        {
            items = populate();
        }

        public override string getName()
        {
            return "MiroTo-ASTM-A53-S-40S";
        }

        /// <summary>
        /// Thirteen rows, equal to the A106 S 40S table, each in mm as nominal, outside diameter
        /// and wall; 50 mm nominal gives 60.3 - 2 × 3.91 = 52.48 mm inside.
        /// </summary>
        public override List<oPipeSeccion> populate()
        {
            List<oPipeSeccion> lst = new List<oPipeSeccion>();
            
            lst.Add(new oPipeSeccion(15, 21.3, 2.77));
            lst.Add(new oPipeSeccion(20, 26.7, 2.87));
            lst.Add(new oPipeSeccion(25, 33.4, 3.38));
            lst.Add(new oPipeSeccion(32, 42.2, 3.56));
            lst.Add(new oPipeSeccion(40, 48.3, 3.68));
            lst.Add(new oPipeSeccion(50, 60.3, 3.91));
            lst.Add(new oPipeSeccion(65, 73.0, 5.16));
            lst.Add(new oPipeSeccion(80, 88.9, 5.49));
            lst.Add(new oPipeSeccion(100, 114.3, 6.02));
            lst.Add(new oPipeSeccion(125, 141.3, 6.55));
            lst.Add(new oPipeSeccion(150, 168.3, 7.11));
            lst.Add(new oPipeSeccion(200, 219.1, 8.18));
            lst.Add(new oPipeSeccion(250, 273.1, 9.27));
            
            return lst;
        }
    }
}
