/*
 * Contract exposing one read-only string value named Branch.
 */
namespace GalbeRel.Helpers
{
    public interface IBranchHelper
    {
        string Branch { get; }
    }
}
