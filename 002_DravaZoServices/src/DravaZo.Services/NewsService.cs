/*
 * Handles create, read, update and delete requests for News items and follows the same flow as the
 * especialist service. New items get a fresh Guid, and title and body are copied from the request.
 * The item is validated and then added to or updated in the news repository before the unit of
 * work's Save. A failed Validate throws BusinessRuleException with the broken rules and skips the
 * save, and the reads map entities through ToNewsViewModel.
 */
using DravaZo.Infrastructure;
using DravaZo.Model;
using DravaZo.Repository.EntityFramework.Interfaces;
using DravaZo.Services.Interfaces;
using DravaZo.Services.Message;
using DravaZo.Services.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DravaZo.Services
{
    public class NewsService : INewsService
    {
        DravaZo.Repository.EntityFramework.Interfaces.IUnitOfWork _unitOfWork;
        INewsRepository _newsRepository;

        public NewsService(DravaZo.Repository.EntityFramework.Interfaces.IUnitOfWork unitOfWork,
                           INewsRepository newsRepository)
        {
            _unitOfWork = unitOfWork;
            _newsRepository = newsRepository;
        }

        public AddNewsResponse AddNews(AddNewsRequest request)
        {
            var response = new AddNewsResponse();

            Model.News news = new Model.News();
            news.body = request.news.body;
            news.title = request.news.title;
            news.Id = System.Guid.NewGuid();

            if (!news.Validate())
                throw new BusinessRuleException("Ocorreram alguns erros de preenchimento.", news.GetBrokenRulesList().ToList());

            _newsRepository.Add(news);
            _unitOfWork.Save();

            return response;
        }

        public GetNewsListResponse GetNewsList(GetNewsListRequest request)
        {
            var response = new GetNewsListResponse();

            // Every stored news item is loaded into memory before mapping, with no filtering or
            // paging here.
            var newsList = _newsRepository.GetAll().ToList();
            response.news = News.ToNewsViewModel(newsList);

            return response;
        }

        public GetNewsResponse GetNews(GetNewsRequest request)
        {
            var response = new GetNewsResponse();

            response.news = News.ToNewsViewModel(_newsRepository.Get(request.newsid));

            return response;
        }

        public RemoveNewsResponse RemoveNews(RemoveNewsRequest request)
        {
            var response = new RemoveNewsResponse();

            // Removal goes by the request's newsid alone, and Save is then called to commit it.
            // The returned response has no fields set here.
            _newsRepository.Remove(request.newsid);

            _unitOfWork.Save();

            return response;
        }

        public UpdateNewsResponse UpdateNews(UpdateNewsRequest request)
        {
            var response = new UpdateNewsResponse();

            // Only body and title are replaced on the loaded item, so its Id stays the stored one.
            Model.News news = _newsRepository.Get(request.news.Id);
            news.body = request.news.body;
            news.title = request.news.title;

            if (!news.Validate())
                throw new BusinessRuleException("Ocorreram alguns erros de preenchimento.", news.GetBrokenRulesList().ToList());

            _newsRepository.Update(news);
            _unitOfWork.Save();

            return response;
        }
    }
}
