/*
 * Carries the manufacturer, type-comment and URL text that is written onto a Revit pipe type;
 * instances come only from the static factory, since the constructor is private.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Plumbing;
using GalleRel.Core.Revit;

namespace GalleRel.Logic
{
    public class oPipeTypeInfo
    {
        public string manufacturer { get; set; }
        public string typeComments { get; set; }
        public string url { get; set; }

        private oPipeTypeInfo(string iManufacturer,string iTypeComments,string iUrl)
        {
            manufacturer = iManufacturer;
            typeComments = iTypeComments;
            url = iUrl;
        }

        /// <summary>
        /// Sets three built-in type parameters through oParameter and opens no transaction itself;
        /// oPipeTypeMiroTo.create calls it inside one.
        /// </summary>
        public void saveData(PipeType iPipeType)
        {
            oParameter.setParameterByName(iPipeType, BuiltInParameter.ALL_MODEL_MANUFACTURER, manufacturer);
            oParameter.setParameterByName(iPipeType, BuiltInParameter.ALL_MODEL_TYPE_COMMENTS, typeComments);
            oParameter.setParameterByName(iPipeType, BuiltInParameter.ALL_MODEL_URL, url);
        }

        public static oPipeTypeInfo getPipeTypeInfo_MiroTo()
        {
            return new oPipeTypeInfo("Example Manufacturer", "Prefabrication of Pipes for Protection Installations Against Fires", "https://manufacturer.example");
        }
    }
}
