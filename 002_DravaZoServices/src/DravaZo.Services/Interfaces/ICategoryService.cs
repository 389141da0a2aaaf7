/*
 * Declares add, list, get, remove and update for categories, each method taking a single request
 * object and returning a single response object.
 */
using DravaZo.Services.Message;

namespace DravaZo.Services.Interfaces
{
    public interface ICategoryService
    {
        AddCategoryResponse AddCategory(AddCategoryRequest request);
        GetCategoriesResponse GetCategories(GetCategoriesRequest request);
        GetCategoryResponse GetCategory(GetCategoryRequest request);
        RemoveCategoryResponse RemoveCategory(RemoveCategoryRequest request);
        UpdateCategoryResponse UpdateCategory(UpdateCategoryRequest request);
    }
}
