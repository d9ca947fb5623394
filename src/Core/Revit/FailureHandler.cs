/*
 * Failures preprocessor for Revit transactions. It deletes warnings and stores the description and
 * severity of the last failure it inspects in two public properties, which the caller can read
 * after the transaction ends.
 */
using System.Collections.Generic;

namespace GalleRel.Core.Revit
{
    public class FailureHandler : Autodesk.Revit.DB.IFailuresPreprocessor
    {

        public string ErrorMessage { get; set; }
        public string ErrorSeverity { get; set; }

        /// <summary>
        /// Empty strings mean that no failure has been inspected yet.
        /// </summary>
        public FailureHandler()
        {
            ErrorMessage = "";
            ErrorSeverity = "";
        }

        #region IFailuresPreprocessor Members

        /// <summary>
        /// Walks the failures in order and deletes each warning before moving on. The first
        /// non-warning returns ProceedWithCommit at once and leaves any later failures unvisited.
        /// If every failure was a warning, or there were none, it returns Continue. Exceptions from
        /// reading the severity or deleting a warning are swallowed, so that failure is skipped.
        /// </summary>
        public Autodesk.Revit.DB.FailureProcessingResult PreprocessFailures(Autodesk.Revit.DB.FailuresAccessor failuresAccessor)
        {

            IList<Autodesk.Revit.DB.FailureMessageAccessor> failures = failuresAccessor.GetFailureMessages();

            foreach (Autodesk.Revit.DB.FailureMessageAccessor failure in failures)
            {
                Autodesk.Revit.DB.FailureDefinitionId failureID = failure.GetFailureDefinitionId();


                try
                {
                    // Falls back to a fixed text when the description cannot be read.
                    ErrorMessage = failure.GetDescriptionText();
                }
                catch
                {
                    ErrorMessage = "Unknown Error";
                }

                try
                {
                    Autodesk.Revit.DB.FailureSeverity failureSeveriry = failure.GetSeverity();
                    ErrorSeverity = failureSeveriry.ToString();
                    if (failureSeveriry == Autodesk.Revit.DB.FailureSeverity.Warning)
                        failuresAccessor.DeleteWarning(failure);
                    else
                        return Autodesk.Revit.DB.FailureProcessingResult.ProceedWithCommit;
                }
                catch { }
            }

            return Autodesk.Revit.DB.FailureProcessingResult.Continue;

        }

        #endregion

    }
}
