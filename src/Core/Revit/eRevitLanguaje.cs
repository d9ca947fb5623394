/*
 * Language groups that the Revit manager maps the application's interface language onto.
 */
namespace GalleRel.Core.Revit
{
    public enum eRevitLanguaje
    {
        spanish = 1,
        english = 2,
        other = 3
    }
}
