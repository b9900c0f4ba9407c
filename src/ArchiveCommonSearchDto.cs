/*
 * Zero-based page number and page size for archive searches.
 */
namespace DAL.Archive.Models
{
    public record ArchiveCommonSearchDto(int PageIndex, int PageSize);
}
