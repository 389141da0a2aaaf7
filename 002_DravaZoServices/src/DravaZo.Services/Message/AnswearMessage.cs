/*
 * Request and response contracts for answer operations, grouped as add, remove, get, get-list and
 * update. Each one carries AnswerViewModel data or a Guid identifier between a caller and the
 * service layer.
 */
using DravaZo.Services.ViewModel;
using System;
using System.Collections.Generic;

namespace DravaZo.Services.Message
{
        #region Add
        public class AddAnswearRequest
        {
            public AnswerViewModel answear { get; set; }
        }

        public class AddAnswearResponse
        {
            public AnswerViewModel answear { get; set; }
        }
        #endregion

        #region Remove
        public class RemoveAnswearRequest
        {
            public Guid answearId { get; set; }
        }

        /// <summary>
        /// Reports the removal result as a single flag instead of returning the removed answer.
        /// </summary>
        public class RemoveAnswearResponse
        {
            public bool status { get; set; }
        }
        #endregion

        #region Get
        public class GetAnswearRequest
        {
            public Guid answearId { get; set; }
        }

        public class GetAnswearResponse
        {
            public AnswerViewModel answear { get; set; }
        }
        #endregion

        #region Get List
        /// <summary>
        /// Carries no filter, so a list request asks for every answer.
        /// </summary>
        public class GetAnswearListRequest
        {
        }

        /// <summary>
        /// Answers come back as view models, not entities.
        /// </summary>
        public class GetAnswearListResponse
        {
            public IList<AnswerViewModel> answears { get; set; }
        }
        #endregion

        #region Update

        public class UpdateAnswearRequest
        {
            public AnswerViewModel answear { get; set; }
        }

        public class UpdateAnswearResponse
        {
            public AnswerViewModel answear { get; set; }
        }
        #endregion
}
