/*
 * Request and response contracts for category add, remove, get, list and update calls. Requests
 * carry a CategoryViewModel or a Guid, and several responses have no members, so a caller learns
 * only that the call returned.
 */
using DravaZo.Services.ViewModel;
using System;
using System.Collections.Generic;

namespace DravaZo.Services.Message
{
        #region Add
        public class AddCategoryRequest
        {
            public CategoryViewModel category { get; set; }
        }

        public class AddCategoryResponse
        {
            public CategoryViewModel category { get; set; }
        }
        #endregion

        #region Remove
        /// <summary>
        /// The identifier is named catid here, while GetCategoryRequest uses CategoryId; both are
        /// plain Guids.
        /// </summary>
        public class RemoveCategoryRequest
        {
            public Guid catid { get; set; }
        }

        public class RemoveCategoryResponse
        {
            
        }
        #endregion

        #region Get
        public class GetCategoryRequest
        {
            public Guid CategoryId { get; set; }
        }

        public class GetCategoryResponse
        {
            public CategoryViewModel category { get; set; }
        }
        #endregion

        #region Get List
        /// <summary>
        /// Empty, so nothing narrows the listing.
        /// </summary>
        public class GetCategoriesRequest
        {

        }
        public class GetCategoriesResponse
        {
            public IList<CategoryViewModel> categories { get; set; }
        }
        #endregion

        #region Update

        public class UpdateCategoryRequest
        {
            public CategoryViewModel category { get; set; }
        }

        /// <summary>
        /// Nothing is sent back; a caller that needs the saved category must fetch it again.
        /// </summary>
        public class UpdateCategoryResponse
        {
        }
        #endregion
}
