using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using Autodesk.Revit.UI.Events;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace GalleRel.Core.Revit
{
    //
    //Modulo dedicado a Transferir tipo de datos.
    //Son especiales que nada mas tienen que importarse por una sola ocacion y serviran para todos
    //los proyectos que sigan.
    //
    public static class oTransferProjectData
    {
        
        ///<summary>Funcion que transferira los elementos que contengan en su nombre los strings indicados.
        /// <para> Ejemplo iNameFiltroContains = "Rojo;Gal" o "Ducti"  .
        /// </para>
        ///</summary>
        public static void transferElement<T>(string iFileSource, string iNameFiltroContains) {
            var oDocDestino = oRevitManager.getInstance.getDocument();
            var oDocOrigen = oRevitManager.getInstance.getApplication().OpenDocumentFile(iFileSource);

            // The source document is closed, unsaved, whatever happens, so it doesn't stay
            // loaded in the session holding its file.
            try {
                ICollection<ElementId> filtrados = new Collection<ElementId>();
                var collector = new FilteredElementCollector(oDocOrigen);
                // Each ';'-separated fragment is a substring of its own; any one of them is a
                // match.
                string[] filtros = iNameFiltroContains.Split(';');
                foreach (Element element in collector.OfClass(typeof(T))) {
                    if (filtros.Any(iFiltro => element.Name.Contains(iFiltro))) {
                        filtrados.Add(element.Id);
                    }
                }

                // With no match, no transaction is opened and nothing is copied.
                if (filtrados.Count > 0) {
                    CopyPasteOptions cpOptions = new CopyPasteOptions();
                    // When a copied type's name already exists in the destination, the destination
                    // type is kept as it is.
                    cpOptions.SetDuplicateTypeNamesHandler(new duplicateIgnoreTypeNameHandler());

                    using (Transaction t = new Transaction(oDocDestino, "Init....")) {
                        t.Start();
                        // Identity transform: types have no position, so nothing is moved.
                        ElementTransformUtils.CopyElements(oDocOrigen, filtrados, oDocDestino, Transform.Identity, cpOptions);
                        t.Commit();

                    }
                }
            } finally {
                oDocOrigen.Close(false);
            }
        }

        class duplicateIgnoreTypeNameHandler : IDuplicateTypeNamesHandler {
            // Allows user to decide what to do with elements with a duplicate name
            //
            public DuplicateTypeAction OnDuplicateTypeNamesFound(DuplicateTypeNamesHandlerArgs args) {
                // Use the destination types
                return DuplicateTypeAction.UseDestinationTypes;
            }
        };
    }
}
