/*
 * Contract for a type with a Remember flag and an async Save.
 */
namespace GalbeRel.Views.APS.Shared
{
    public interface IRemember
    {
        bool Remember { get; set; }
        Task Save();
    }
}
