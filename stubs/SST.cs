// Stand-in for the SST framework.
namespace SST.ArchitectureBase._Contracts.Interfaces.Bll
{
    public interface ILogData
    {
    }
}

namespace SST.ExtensionMethods.Paging
{
    public record PagingResult<T>(List<T> Data, int TotalCount);
}
