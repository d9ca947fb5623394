// Stand-in for Revit's API (failures and events), not Revit itself: only the members GalleRel
// names. No change in this stand-in raises a failure.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }

    public enum FailureProcessingResult
    {
        Continue,
        ProceedWithCommit
    }

    public enum FailureSeverity
    {
        Warning,
        Error
    }

    public class FailureDefinitionId
    {
    }

    public class FailureMessageAccessor
    {
        readonly FailureDefinitionId mDefinitionId = new FailureDefinitionId();
        readonly string mDescription;
        readonly FailureSeverity mSeverity;
        readonly ICollection<ElementId> mFailingElementIds;

        public FailureMessageAccessor(string iDescription, FailureSeverity iSeverity, ICollection<ElementId> iFailingElementIds)
        {
            mDescription = iDescription;
            mSeverity = iSeverity;
            mFailingElementIds = iFailingElementIds;
        }

        public FailureDefinitionId GetFailureDefinitionId()
        {
            return mDefinitionId;
        }

        public string GetDescriptionText()
        {
            return mDescription;
        }

        public FailureSeverity GetSeverity()
        {
            return mSeverity;
        }

        public ICollection<ElementId> GetFailingElementIds()
        {
            return mFailingElementIds;
        }
    }

    public class FailuresAccessor
    {
        readonly Document mDocument;
        readonly List<FailureMessageAccessor> mMessages;

        public FailuresAccessor(Document iDocument, List<FailureMessageAccessor> iMessages)
        {
            mDocument = iDocument;
            mMessages = iMessages;
        }

        public Document GetDocument()
        {
            return mDocument;
        }

        public IList<FailureMessageAccessor> GetFailureMessages()
        {
            return mMessages.ToArray();
        }

        public IList<FailureMessageAccessor> GetFailureMessages(FailureSeverity iSeverity)
        {
            return mMessages.FindAll(m => m.GetSeverity() == iSeverity);
        }

        public void DeleteWarning(FailureMessageAccessor iMessage)
        {
            mMessages.Remove(iMessage);
        }
    }

    public class FailureHandlingOptions
    {
        internal IFailuresPreprocessor mPreprocessor;
        internal bool mClearAfterRollback;

        public void SetFailuresPreprocessor(IFailuresPreprocessor iPreprocessor)
        {
            mPreprocessor = iPreprocessor;
        }

        public void SetClearAfterRollback(bool iClearAfterRollback)
        {
            mClearAfterRollback = iClearAfterRollback;
        }
    }
}

namespace Autodesk.Revit.DB.Events
{
    public class ApplicationInitializedEventArgs : EventArgs
    {
    }

    public class FailuresProcessingEventArgs : EventArgs
    {
        readonly FailuresAccessor mFailuresAccessor;

        public FailuresProcessingEventArgs(FailuresAccessor iFailuresAccessor)
        {
            mFailuresAccessor = iFailuresAccessor;
        }

        public FailuresAccessor GetFailuresAccessor()
        {
            return mFailuresAccessor;
        }
    }
}

namespace Autodesk.Revit.DB.Architecture
{
    /// <summary>
    /// GalleRel only names this namespace in a using line.
    /// </summary>
    public class Room : Element
    {
    }
}
