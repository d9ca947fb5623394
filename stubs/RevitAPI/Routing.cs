// Stand-in for Revit's API (routing preferences and plumbing types), not Revit itself: only the
// members GalleRel calls. Sizes are in feet, Revit's internal unit.
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.Plumbing;

namespace Autodesk.Revit.DB
{
    public enum RoutingPreferenceRuleGroupType
    {
        PipeSegment,
        Elbow,
        Tap,
        Cross,
        Transition,
        Union,
        EndCap,
        Flange
    }

    public enum PreferredJunctionType
    {
        Tee,
        Tap
    }

    public class PrimarySizeCriterion
    {
        public PrimarySizeCriterion(double iMinimumSize, double iMaximumSize)
        {
            MinimumSize = iMinimumSize;
            MaximumSize = iMaximumSize;
        }

        public double MinimumSize { get; }
        public double MaximumSize { get; }

        public static PrimarySizeCriterion All()
        {
            return new PrimarySizeCriterion(0, double.PositiveInfinity);
        }
    }

    public class RoutingPreferenceRule
    {
        readonly List<PrimarySizeCriterion> mCriteria = new List<PrimarySizeCriterion>();

        public RoutingPreferenceRule(ElementId iMEPPartId, string iDescription)
        {
            MEPPartId = iMEPPartId;
            Description = iDescription;
        }

        public ElementId MEPPartId { get; }
        public string Description { get; }

        public int NumberCriteria
        {
            get { return mCriteria.Count; }
        }

        public void AddCriterion(PrimarySizeCriterion iCriterion)
        {
            mCriteria.Add(iCriterion);
        }

        public PrimarySizeCriterion GetCriterion(int iIndex)
        {
            return mCriteria[iIndex];
        }
    }

    /// <summary>
    /// The rules of one pipe type, by group; a change needs an open transaction on its document.
    /// </summary>
    public class RoutingPreferenceManager
    {
        readonly Element mOwner;
        readonly Dictionary<RoutingPreferenceRuleGroupType, List<RoutingPreferenceRule>> mRules = new Dictionary<RoutingPreferenceRuleGroupType, List<RoutingPreferenceRule>>();
        PreferredJunctionType mPreferredJunctionType;

        internal RoutingPreferenceManager(Element iOwner, RoutingPreferenceManager iSource = null)
        {
            mOwner = iOwner;
            if (iSource != null)
            {
                mPreferredJunctionType = iSource.mPreferredJunctionType;
                mRules = iSource.mRules.ToDictionary(p => p.Key, p => p.Value.ToList());
            }
        }

        public PreferredJunctionType PreferredJunctionType
        {
            get { return mPreferredJunctionType; }
            set
            {
                mOwner.Document?.checkTransaction();
                mPreferredJunctionType = value;
            }
        }

        public void AddRule(RoutingPreferenceRuleGroupType iGroup, RoutingPreferenceRule iRule)
        {
            mOwner.Document?.checkTransaction();
            group(iGroup).Add(iRule);
        }

        public RoutingPreferenceRule GetRule(RoutingPreferenceRuleGroupType iGroup, int iIndex)
        {
            return group(iGroup)[iIndex];
        }

        public int GetNumberOfRules(RoutingPreferenceRuleGroupType iGroup)
        {
            return group(iGroup).Count;
        }

        public void RemoveRule(RoutingPreferenceRuleGroupType iGroup, int iIndex)
        {
            mOwner.Document?.checkTransaction();
            group(iGroup).RemoveAt(iIndex);
        }

        List<RoutingPreferenceRule> group(RoutingPreferenceRuleGroupType iGroup)
        {
            List<RoutingPreferenceRule> lstRules;
            if (!mRules.TryGetValue(iGroup, out lstRules))
            {
                lstRules = mRules[iGroup] = new List<RoutingPreferenceRule>();
            }
            return lstRules;
        }
    }
}

namespace Autodesk.Revit.DB.Plumbing
{
    public class PipeType : ElementType
    {
        internal PipeType()
        {
            RoutingPreferenceManager = new RoutingPreferenceManager(this);
        }

        public RoutingPreferenceManager RoutingPreferenceManager { get; private set; }

        /// <summary>
        /// A duplicate pipe type starts with the rules of the original, in a manager of its own.
        /// </summary>
        internal override Element copy()
        {
            PipeType oCopy = (PipeType)base.copy();
            oCopy.RoutingPreferenceManager = new RoutingPreferenceManager(oCopy, RoutingPreferenceManager);
            return oCopy;
        }
    }

    public class PipeScheduleType : Element
    {
        public static PipeScheduleType Create(Document iDocument, string iName)
        {
            return iDocument.add(new PipeScheduleType { Name = iName });
        }
    }

    public class PipeSegment : Segment
    {
        public ElementId ScheduleTypeId { get; private set; }

        /// <summary>
        /// Named "<material> - <schedule type>", as Revit names a new segment.
        /// </summary>
        public static PipeSegment Create(Document iDocument, ElementId iMaterialId, ElementId iScheduleTypeId, ICollection<MEPSize> iSizes)
        {
            PipeSegment oSegment = new PipeSegment { ScheduleTypeId = iScheduleTypeId, mSizes = iSizes.ToList() };
            oSegment.Name = iDocument.GetElement(iMaterialId).Name + " - " + iDocument.GetElement(iScheduleTypeId).Name;
            return iDocument.add(oSegment);
        }
    }
}
