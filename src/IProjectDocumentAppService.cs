/*
 * Declares the contract for project documents: lookup by id and in detail, paged search, add, edit
 * and remove with the acting user's id, the next serial number, and lists that feed document
 * entry, from project and document type lists through custom data to city, category and project
 * choices.
 */
using Models.Archive;
using SST.ArchitectureBase._Contracts.Interfaces.Bll;
using System.Collections.Generic;

namespace BLL.Archive._IAppServices
{
    public interface IProjectDocumentAppService:ILogData
    {
        ProjectDocumentByIdDto GetById(int id);
        SST.ExtensionMethods.Paging.PagingResult<ProjectDocumentGridDto> GetAllSearch(DAL.Archive.Models.ArchiveCommonSearchDto search, int actionBy);
         void Add(ProjectDocumentDto model, int actionBy);
         void Edit(ProjectDocumentDto model, int actionBy);
         void Remove(int id);
        string GetNextSerial();
        public ProjectDocumentDetailDto GetDetail(int id);
        public List<ProjectListDto> GetProjectListByPrivileg(int actionBy);
        public List<ArcCorpDocumentTypeListDto> GetDocomentTypeListByPrivileg(int actionBy);
        public ProjectDocumentCustomDataDto GetProjectDocumentCustomData(int actionBy);
        /// <summary>
        /// The city, category and project lookups narrow step by step: cities by country code,
        /// categories by city code, then projects by category code.
        /// </summary>
        public List<CityDto> GetCityListByCountryAndPrivileg(int actionBy, int countryCode);
        public List<CategoryDto> GetCategoryListByCity(int cityCode);
        public List<ProjectDto> GetProjectListByCategory(int categoryCode);

    }
}
