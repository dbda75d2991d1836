using GalbeRel.ViewModels;

namespace GalbeRel.Helpers
{
    /// <summary>
    /// A branch fixed by the app's settings; empty where the branches come from the server.
    /// </summary>
    public class BranchHelper : IBranchHelper
    {
        public string Branch => ViewModelLocator.Settings?["Branch"];
    }
}
