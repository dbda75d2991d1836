/*
 * The contract for an object with a Remember flag and an async Save.
 */
using System.Threading.Tasks;

namespace GalbeRel.Views.APS
{
	public interface IRemember
	{
		bool Remember { get; set; }
		Task Save();
	}
}
