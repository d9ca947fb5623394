using Autodesk.Revit.DB;

namespace GalleRel.Core.Revit
{
    public static class oParameter
    {
        /// <summary>
        /// Needs an open transaction on the element's document, which the caller provides.
        /// </summary>
        public static void setParameterByName(Element iElement, BuiltInParameter iParameter, string iValue)
        {
            iElement.get_Parameter(iParameter).Set(iValue);
        }
    }
}
