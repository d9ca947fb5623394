// Stand-in for Revit's API (Autodesk.Revit.DB), not Revit itself: an in-memory document with only
// the members GalleRel calls. Documents and families are plain text files in this stand-in's own
// format: a document holds one element a line, "<class> <name>"; a family file holds one type
// name a line, and the family is named after the file.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.ApplicationServices;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public static readonly ElementId InvalidElementId = new ElementId(-1);

        public ElementId(int iValue)
        {
            IntegerValue = iValue;
        }

        public int IntegerValue { get; }

        public override string ToString()
        {
            return IntegerValue.ToString();
        }
    }

    public class ElementSet
    {
    }

    public enum BuiltInParameter
    {
        ALL_MODEL_MANUFACTURER,
        ALL_MODEL_TYPE_COMMENTS,
        ALL_MODEL_URL
    }

    public class Element
    {
        string mName;
        internal Dictionary<BuiltInParameter, string> mParameters = new Dictionary<BuiltInParameter, string>();

        internal Element()
        {
        }

        public Document Document { get; internal set; }

        public ElementId Id { get; internal set; }

        public string UniqueId
        {
            get { return Document.mGuid + "-" + Id.IntegerValue.ToString("x8"); }
        }

        /// <summary>
        /// Renaming an element of a document needs an open transaction.
        /// </summary>
        public string Name
        {
            get { return mName; }
            set
            {
                Document?.checkTransaction();
                mName = value;
            }
        }

        public Parameter get_Parameter(BuiltInParameter iParameter)
        {
            return new Parameter(this, iParameter);
        }

        /// <summary>
        /// A detached duplicate, with its own parameters, for ElementTransformUtils or
        /// ElementType.Duplicate to add.
        /// </summary>
        internal virtual Element copy()
        {
            Element oCopy = (Element)MemberwiseClone();
            oCopy.mParameters = new Dictionary<BuiltInParameter, string>(mParameters);
            oCopy.Document = null;
            return oCopy;
        }
    }

    public class Parameter
    {
        readonly Element mElement;
        readonly BuiltInParameter mParameter;

        internal Parameter(Element iElement, BuiltInParameter iParameter)
        {
            mElement = iElement;
            mParameter = iParameter;
        }

        public bool Set(string iValue)
        {
            mElement.Document?.checkTransaction();
            mElement.mParameters[mParameter] = iValue;
            return true;
        }

        /// <summary>
        /// Null while the parameter has no value.
        /// </summary>
        public string AsString()
        {
            string value;
            mElement.mParameters.TryGetValue(mParameter, out value);
            return value;
        }
    }

    /// <summary>
    /// A type is copied within its document only by duplicating it under a new name.
    /// </summary>
    public class ElementType : Element
    {
        public ElementType Duplicate(string iName)
        {
            ElementType oCopy = (ElementType)copy();
            oCopy.Name = iName;
            return Document.add(oCopy);
        }
    }

    public class Material : Element
    {
    }

    public class Family : Element
    {
    }

    public class FamilySymbol : Element
    {
        public string FamilyName { get; internal set; }
    }

    /// <summary>
    /// Diameters in feet, Revit's internal unit.
    /// </summary>
    public class MEPSize
    {
        public MEPSize(double iNominalDiameter, double iInnerDiameter, double iOuterDiameter, bool iUsedInSizeLists, bool iUsedInSizing)
        {
            NominalDiameter = iNominalDiameter;
            InnerDiameter = iInnerDiameter;
            OuterDiameter = iOuterDiameter;
        }

        public double NominalDiameter { get; }
        public double InnerDiameter { get; }
        public double OuterDiameter { get; }
    }

    public class Segment : Element
    {
        internal List<MEPSize> mSizes = new List<MEPSize>();

        public ICollection<MEPSize> GetSizes()
        {
            return mSizes.ToList();
        }
    }

    public class Document
    {
        internal readonly string mGuid = Guid.NewGuid().ToString();
        internal List<Element> mElements = new List<Element>();
        internal Transaction mTransaction;
        int mLastId;
        readonly FileStream mFile;

        /// <summary>
        /// Reads a document file: one element a line, its class name, a space and its name.
        /// </summary>
        internal Document(Application iApplication, string iPathName)
        {
            Application = iApplication;
            PathName = iPathName;
            // As Revit does, the file is held, and others may only read it, until Close.
            mFile = new FileStream(iPathName, FileMode.Open, FileAccess.Read, FileShare.Read);
            foreach (string line in new StreamReader(mFile).ReadToEnd().Split('\n').Where(l => l.Trim().Length > 0))
            {
                string[] parts = line.Trim().Split(new[] { ' ' }, 2);
                Type elementClass = new[] { "Autodesk.Revit.DB.", "Autodesk.Revit.DB.Plumbing." }.Select(ns => typeof(Element).Assembly.GetType(ns + parts[0]))
                                                                                                    .First(t => t != null);
                Element element = (Element)Activator.CreateInstance(elementClass, true);
                element.Name = parts[1];
                store(element);
            }
        }

        public Application Application { get; }

        public string PathName { get; }

        /// <summary>
        /// Ends the document's part in the session and lets its file go; the stand-in saves
        /// nothing.
        /// </summary>
        public bool Close(bool iSaveModified)
        {
            mFile.Dispose();
            Application.mDocuments.Remove(this);
            return true;
        }

        public Element GetElement(ElementId iId)
        {
            return mElements.FirstOrDefault(e => e.Id.IntegerValue == iId.IntegerValue);
        }

        public void Delete(ElementId iId)
        {
            checkTransaction();
            mElements.Remove(GetElement(iId));
        }

        /// <summary>
        /// Nothing in this document depends on geometry, so there is nothing to recompute.
        /// </summary>
        public void Regenerate()
        {
        }

        /// <summary>
        /// Adds the family and one FamilySymbol per type of its file; false when a family of that
        /// name is already loaded.
        /// </summary>
        public bool LoadFamily(string iFileName)
        {
            string familyName = Path.GetFileNameWithoutExtension(iFileName);
            if (mElements.OfType<Family>().Any(f => f.Name == familyName))
            {
                return false;
            }
            add(new Family { Name = familyName });
            foreach (string typeName in File.ReadAllLines(iFileName).Where(l => l.Trim().Length > 0))
            {
                add(new FamilySymbol { Name = typeName.Trim(), FamilyName = familyName });
            }
            return true;
        }

        /// <summary>
        /// Every change to a document goes through here, so none happens outside a transaction.
        /// </summary>
        internal T add<T>(T iElement) where T : Element
        {
            checkTransaction();
            return store(iElement);
        }

        internal void checkTransaction()
        {
            if (mTransaction == null)
            {
                throw new InvalidOperationException("Modification of the document is forbidden: no transaction is open.");
            }
        }

        T store<T>(T iElement) where T : Element
        {
            iElement.Document = this;
            iElement.Id = new ElementId(++mLastId);
            mElements.Add(iElement);
            return iElement;
        }
    }

    public class Transaction : IDisposable
    {
        readonly Document mDocument;
        List<Element> mElementsAtStart;
        FailureHandlingOptions mFailureHandlingOptions = new FailureHandlingOptions();

        public Transaction(Document iDocument, string iName)
        {
            mDocument = iDocument;
        }

        public void Start()
        {
            if (mDocument.mTransaction != null)
            {
                throw new InvalidOperationException("A transaction is already open in this document.");
            }
            mElementsAtStart = new List<Element>(mDocument.mElements);
            mDocument.mTransaction = this;
        }

        public void Commit()
        {
            end();
        }

        /// <summary>
        /// Takes back the elements created and deleted since Start.
        /// </summary>
        public void RollBack()
        {
            end();
            mDocument.mElements = mElementsAtStart;
        }

        /// <summary>
        /// A transaction still open when it is disposed is rolled back.
        /// </summary>
        public void Dispose()
        {
            if (mDocument.mTransaction == this)
            {
                RollBack();
            }
        }

        public FailureHandlingOptions GetFailureHandlingOptions()
        {
            return mFailureHandlingOptions;
        }

        public void SetFailureHandlingOptions(FailureHandlingOptions iOptions)
        {
            mFailureHandlingOptions = iOptions;
        }

        void end()
        {
            if (mDocument.mTransaction != this)
            {
                throw new InvalidOperationException("The transaction has not been started.");
            }
            mDocument.mTransaction = null;
        }
    }

    public class FilteredElementCollector : IEnumerable<Element>
    {
        readonly Document mDocument;
        Type mClass = typeof(Element);

        public FilteredElementCollector(Document iDocument)
        {
            mDocument = iDocument;
        }

        /// <summary>
        /// Keeps the elements of that class and of its subclasses.
        /// </summary>
        public FilteredElementCollector OfClass(Type iClass)
        {
            mClass = iClass;
            return this;
        }

        public IList<Element> ToElements()
        {
            return this.ToList();
        }

        public ElementId FirstElementId()
        {
            Element first = this.FirstOrDefault();
            return first == null ? ElementId.InvalidElementId : first.Id;
        }

        public IEnumerator<Element> GetEnumerator()
        {
            return mDocument.mElements.Where(e => mClass.IsInstanceOfType(e)).ToList().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Transform
    {
        public static Transform Identity { get; } = new Transform();
    }

    public interface IDuplicateTypeNamesHandler
    {
        DuplicateTypeAction OnDuplicateTypeNamesFound(DuplicateTypeNamesHandlerArgs args);
    }

    public class DuplicateTypeNamesHandlerArgs
    {
    }

    public enum DuplicateTypeAction
    {
        UseDestinationTypes
    }

    public class CopyPasteOptions
    {
        internal IDuplicateTypeNamesHandler mHandler;

        public void SetDuplicateTypeNamesHandler(IDuplicateTypeNamesHandler iHandler)
        {
            mHandler = iHandler;
        }
    }

    /// <summary>
    /// Types have no position, so the transform moves nothing.
    /// </summary>
    public static class ElementTransformUtils
    {
        /// <summary>
        /// Where the destination already has an element of that class and name and the handler
        /// answers UseDestinationTypes, that element is kept and no copy is made.
        /// </summary>
        public static ICollection<ElementId> CopyElements(Document iSource, ICollection<ElementId> iIds, Document iDestination, Transform iTransform, CopyPasteOptions iOptions)
        {
            List<ElementId> lstIds = new List<ElementId>();
            foreach (ElementId id in iIds)
            {
                Element source = iSource.GetElement(id);
                Element existing = iDestination.mElements.FirstOrDefault(e => e.GetType() == source.GetType() && e.Name == source.Name);
                if (existing != null && iOptions.mHandler != null
                    && iOptions.mHandler.OnDuplicateTypeNamesFound(new DuplicateTypeNamesHandlerArgs()) == DuplicateTypeAction.UseDestinationTypes)
                {
                    lstIds.Add(existing.Id);
                }
                else
                {
                    lstIds.Add(iDestination.add(source.copy()).Id);
                }
            }
            return lstIds;
        }
    }
}
