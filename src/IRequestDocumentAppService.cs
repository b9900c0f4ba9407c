/*
 * Declares the contract for document requests: paged search, creating a request for a project
 * document code on a given date, saving a request's files, and loading one request's custom data.
 */
using Models.Archive;
using SST.ArchitectureBase._Contracts.Interfaces.Bll;
using System;

namespace BLL.Archive._IAppServices
{
  public  interface IRequestDocumentAppService:ILogData
    {
        SST.ExtensionMethods.Paging.PagingResult<RequestDocumentGridDto> GetAllSearch(DAL.Archive.Models.ArchiveCommonSearchDto search, int actionBy);
        void AddRequest(int projectDocumentCode, DateTime date, int actionBy);
        void SaveRequestFiles(RequestDocumentSaveDto requestDocument, int actionBy);

        RequestDocumentCustomDataDto GetRequestDocumentCustomData(int requestDocumentCode);

    }
}
