/*
 * Declares the contract for user archive storage entries: a search filtered by section code and
 * country code for the acting user, and saving a list of entries.
 */
using Models.Archive;
using SST.ArchitectureBase._Contracts.Interfaces.Bll;
using System.Collections.Generic;

namespace BLL.Archive._IAppServices
{
    public interface IUserArchiveStorageAppService: ILogData
    {
        List<UserArchiveStorageDto> GetUserArchiveStorageSearch(string sectionCode, int actionBy, string CountryCode);
        void Save(List<UserArchiveStorageDto> entityModels);
    }
}
