using GalleRel.Core.Net;

namespace GalleRel.Core.Revit
{
    /// <summary>
    /// A length kept in millimetres, so a length made from mm gives back the same mm. Revit's feet
    /// are converted on the way in and out.
    /// </summary>
    public class oLongitud
    {
        private oLongitud(double iMM)
        {
            lon_MM = iMM;
        }

        public double lon_MM { get; private set; }

        public double lon_PIES
        {
            get
            {
                return lon_MM.convert_MM_To_Pies();
            }
        }

        public static oLongitud fromMM(double iMM)
        {
            return new oLongitud(iMM);
        }

        public static oLongitud fromPies(double iPies)
        {
            return new oLongitud(iPies.convert_Pies_To_MM());
        }
    }
}
