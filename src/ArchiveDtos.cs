/*
 * Record shapes passed between the archive service and its callers; their value equality lets the
 * grant set drop duplicates.
 */
namespace Models.Archive
{
    public record CityDto(int Code, string Name, int CountryCode);
    public record CategoryDto(int Code, string Name, int CityCode);
    public record ProjectListDto(int Code, string Name);
    /// <summary>
    /// Derives from ProjectListDto, so projects can be returned as the narrower list shape.
    /// </summary>
    public record ProjectDto(int Code, string Name, int CategoryCode) : ProjectListDto(Code, Name);
    public record ArcCorpDocumentTypeListDto(int Code, string Name);
    public record ProjectDocumentDto(int Id, int ProjectCode, int DocumentTypeCode);
    /// <summary>
    /// Stored form of a document; Serial is fixed when it is added.
    /// </summary>
    public record ProjectDocumentByIdDto(int Id, int ProjectCode, int DocumentTypeCode, string Serial);
    public record ProjectDocumentGridDto(int Id, string Serial, string ProjectName, string DocumentTypeName);
    public record ProjectDocumentDetailDto(ProjectDocumentGridDto Document, CategoryDto Category);
    public record ProjectDocumentCustomDataDto(List<ProjectListDto> Projects, List<ArcCorpDocumentTypeListDto> DocumentTypes, string Serial);
    /// <summary>
    /// One grant: the user may see the item with Code in the named section.
    /// </summary>
    public record UserArchiveStorageDto(int UserCode, string SectionCode, string CountryCode, int Code);
    public record RequestDocumentGridDto;
    public record RequestDocumentSaveDto;
    public record RequestDocumentCustomDataDto;
}
