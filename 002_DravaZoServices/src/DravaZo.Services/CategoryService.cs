/*
 * Handles creating, reading, updating and removing categories, where name is the only field a
 * request sets. Write operations build or load a Category, assign the name, validate it, pass it
 * to the category repository and then call Save on the unit of work. Read operations return view
 * models from Category.ToCategoryViewModel, either for one entity looked up by id or for the full
 * stored list.
 */
using DravaZo.Infrastructure;
using DravaZo.Model;
using DravaZo.Repository.EntityFramework.Interfaces;
using DravaZo.Services.Message;
using System.Linq;
using DravaZo.Services.Interfaces;
using IUnitOfWork = DravaZo.Repository.EntityFramework.Interfaces.IUnitOfWork;

namespace DravaZo.Services
{
    public class CategoryService : ICategoryService
    {
        /// <summary>
        /// Both collaborators are injected; AddCategory, RemoveCategory and UpdateCategory each
        /// finish with one Save on this unit of work.
        /// </summary>
        private IUnitOfWork _unitOfWork;
        private ICategoryRepository _categoryRepository;
        public CategoryService(IUnitOfWork unitOfWork, ICategoryRepository categoryRepository)
        {

            _unitOfWork = unitOfWork;
            _categoryRepository = categoryRepository;

        }

        public AddCategoryResponse AddCategory(AddCategoryRequest request)
        {

            AddCategoryResponse response = new AddCategoryResponse();
            Model.Category category = new Model.Category();
            category.name = request.category.name;
            // A new Guid is assigned before validation, so the entity has its key before it is
            // added.
            category.Id = System.Guid.NewGuid();
            // On failed validation the exception carries the broken-rule list and leaves the
            // method before Add and Save, so the repository is never touched.
            if (!category.Validate()) throw new BusinessRuleException("Ocorreram alguns erros de preenchimento.", category.GetBrokenRulesList().ToList());

            _categoryRepository.Add(category);

            _unitOfWork.Save();

            return response;
        }

        public GetCategoriesResponse GetCategories(GetCategoriesRequest request)
        {
            GetCategoriesResponse response = new GetCategoriesResponse();
            // GetAll is materialized with ToList before mapping, so every category is loaded.
            response.categories = Category.ToCategoryViewModel(_categoryRepository.GetAll().ToList());
            return response;
        }

        public GetCategoryResponse GetCategory(GetCategoryRequest request)
        {
            GetCategoryResponse response = new GetCategoryResponse();
            // The entity found by CategoryId goes straight to the mapper without a check in this
            // method.
            response.category = Category.ToCategoryViewModel(_categoryRepository.Get(request.CategoryId));
            return response;
        }

        public RemoveCategoryResponse RemoveCategory(RemoveCategoryRequest request)
        {
            RemoveCategoryResponse response = new RemoveCategoryResponse();
            // Removal is keyed only by catid; Save then runs.
            _categoryRepository.Remove(request.catid);
            _unitOfWork.Save();
            return response;
        }

        public UpdateCategoryResponse UpdateCategory(UpdateCategoryRequest request)
        {
            UpdateCategoryResponse response = new UpdateCategoryResponse();
            // The request's Id serves only to load the existing category; only its name is then
            // replaced.
            Model.Category category = _categoryRepository.Get(request.category.Id);
            category.name = request.category.name;
            if (!category.Validate()) throw new BusinessRuleException("Ocorreram alguns erros de preenchimento.", category.GetBrokenRulesList().ToList());
            // Update stages the changed entity and Save follows.
            _categoryRepository.Update(category);
            _unitOfWork.Save();
            return response;
        }
    }
}
