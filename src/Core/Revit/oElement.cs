using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace GalleRel.Core.Revit
{
    public static class oElement
    {
        /// <summary>
        /// The active document's element of that id as T.
        /// </summary>
        public static T castTo_Generic<T>(ElementId iId) where T : Element
        {
            return (T)oRevitManager.getInstance.getDocument().GetElement(iId);
        }

        /// <summary>
        /// Deletes all of them in one transaction of its own, so it cannot run while another
        /// transaction is open on the document.
        /// </summary>
        public static void delete(List<Element> iLstElement)
        {
            Document oDoc = oRevitManager.getInstance.getDocument();
            using (Transaction t = new Transaction(oDoc, "Delete Elements"))
            {
                t.Start();
                foreach (Element iElement in iLstElement)
                {
                    oDoc.Delete(iElement.Id);
                }
                t.Commit();
            }
        }
    }
}
