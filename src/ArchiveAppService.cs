/*
 * Keeps archive documents and per-user access grants in memory and answers document, lookup and
 * paging queries from them. Callers fill the public city, category, project and document-type
 * lists. Privileged queries filter through the grants, and Add and GetNextSerial share one id
 * counter.
 */
using BLL.Archive._IAppServices;
using Models.Archive;

namespace BLL.Archive.AppServices
{
    public class ArchiveAppService : IProjectDocumentAppService, IUserArchiveStorageAppService
    {
        public List<CityDto> Cities = new();
        public List<CategoryDto> Categories = new();
        public List<ProjectDto> Projects = new();
        public List<ArcCorpDocumentTypeListDto> DocumentTypes = new();
        /// <summary>
        /// Keyed by document id; the sorted order makes search results come back in ascending id
        /// order.
        /// </summary>
        private readonly SortedDictionary<int, ProjectDocumentByIdDto> documents = new();
        private readonly HashSet<UserArchiveStorageDto> storages = new();
        /// <summary>
        /// Highest id handed out; it is never decremented, so removed ids are not reused.
        /// </summary>
        private int lastId;

        /// <summary>
        /// A grant must match user, section name and code; CountryCode is not checked here.
        /// </summary>
        private bool Holds(int actionBy, string section, int code) => storages.Any(s => s.UserCode == actionBy && s.SectionCode == section && s.Code == code);
        /// <summary>
        /// First throws InvalidOperationException when the project or document type code is not in
        /// the lists.
        /// </summary>
        private ProjectDocumentGridDto Row(ProjectDocumentByIdDto d) => new(d.Id, d.Serial, Projects.First(p => p.Code == d.ProjectCode).Name, DocumentTypes.First(t => t.Code == d.DocumentTypeCode).Name);

        public ProjectDocumentByIdDto GetById(int id) => documents[id];
        /// <summary>
        /// Pages are zero-based: PageIndex 2 with PageSize 10 skips 20 rows and takes up to 10,
        /// while the total is the unpaged count.
        /// </summary>
        public SST.ExtensionMethods.Paging.PagingResult<ProjectDocumentGridDto> GetAllSearch(DAL.Archive.Models.ArchiveCommonSearchDto search, int actionBy)
        {
            var rows = documents.Values.Where(d => Holds(actionBy, "Project", d.ProjectCode)).Select(Row).ToList();
            return new(rows.Skip(search.PageIndex * search.PageSize).Take(search.PageSize).ToList(), rows.Count);
        }
        /// <summary>
        /// The indexer argument runs first, so with lastId 4 the new document gets id 5 and serial
        /// "5".
        /// </summary>
        public void Add(ProjectDocumentDto model, int actionBy) => documents[++lastId] = new(lastId, model.ProjectCode, model.DocumentTypeCode, $"{lastId}");
        /// <summary>
        /// Keeps the stored serial and throws KeyNotFoundException for an unknown id.
        /// </summary>
        public void Edit(ProjectDocumentDto model, int actionBy) => documents[model.Id] = new(model.Id, model.ProjectCode, model.DocumentTypeCode, documents[model.Id].Serial);
        public void Remove(int id) => documents.Remove(id);
        /// <summary>
        /// Predicts the serial the next Add will assign, without reserving it.
        /// </summary>
        public string GetNextSerial() => $"{lastId + 1}";
        /// <summary>
        /// The category is found through the project's CategoryCode.
        /// </summary>
        public ProjectDocumentDetailDto GetDetail(int id) => new(Row(documents[id]), Categories.First(c => c.Code == Projects.First(p => p.Code == documents[id].ProjectCode).CategoryCode));

        public List<ProjectListDto> GetProjectListByPrivileg(int actionBy) => Projects.Where(p => Holds(actionBy, "Project", p.Code)).ToList<ProjectListDto>();
        public List<ArcCorpDocumentTypeListDto> GetDocomentTypeListByPrivileg(int actionBy) => DocumentTypes.Where(t => Holds(actionBy, "DocumentType", t.Code)).ToList();
        public ProjectDocumentCustomDataDto GetProjectDocumentCustomData(int actionBy) => new(GetProjectListByPrivileg(actionBy), GetDocomentTypeListByPrivileg(actionBy), GetNextSerial());
        public List<CityDto> GetCityListByCountryAndPrivileg(int actionBy, int countryCode) => Cities.Where(c => c.CountryCode == countryCode && Holds(actionBy, "City", c.Code)).ToList();
        public List<CategoryDto> GetCategoryListByCity(int cityCode) => Categories.Where(c => c.CityCode == cityCode).ToList();
        public List<ProjectDto> GetProjectListByCategory(int categoryCode) => Projects.Where(p => p.CategoryCode == categoryCode).ToList();

        public List<UserArchiveStorageDto> GetUserArchiveStorageSearch(string sectionCode, int actionBy, string CountryCode) => storages.Where(s => s.SectionCode == sectionCode && s.UserCode == actionBy && s.CountryCode == CountryCode).ToList();
        /// <summary>
        /// Records compare by value, so grants equal in every field are stored once.
        /// </summary>
        public void Save(List<UserArchiveStorageDto> entityModels) => storages.UnionWith(entityModels);
    }
}
