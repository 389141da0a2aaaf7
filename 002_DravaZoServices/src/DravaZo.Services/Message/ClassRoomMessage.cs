/*
 * Request and response contracts for classroom operations, one pair each for add, remove, get,
 * list and update. The add, get and update responses return a ClassRoomViewModel, and the remove
 * response reports a success flag.
 */
using DravaZo.Services.ViewModel;
using System;
using System.Collections.Generic;

namespace DravaZo.Services.Message
{
        #region Add
        public class AddClassRoomRequest
        {
            public ClassRoomViewModel classRoom { get; set; }
        }

        public class AddClassRoomResponse
        {
            public ClassRoomViewModel classRoom { get; set; }
        }
        #endregion

        #region Remove
        /// <summary>
        /// Remove and get both identify a classroom only by its Guid, under the same property name
        /// classRoomid.
        /// </summary>
        public class RemoveClassRoomRequest
        {
            public Guid classRoomid { get; set; }
        }

        public class RemoveClassRoomResponse
        {
            public bool success { get; set; }
        }
        #endregion

        #region Get
        public class GetClassRoomRequest
        {
            public Guid classRoomid { get; set; }
        }

        public class GetClassRoomResponse
        {
            public ClassRoomViewModel classRoom { get; set; }
        }
        #endregion

        #region Get List
        /// <summary>
        /// Has no members, so listing cannot be filtered or paged through this request.
        /// </summary>
        public class GetClassRoomsRequest
        {
        }
        public class GetClassRoomsResponse
        {
            public IList<ClassRoomViewModel> classRooms { get; set; }
        }
        #endregion

        #region Update

        public class UpdateClassRoomRequest
        {
            public ClassRoomViewModel classRoom { get; set; }
        }

        public class UpdateClassRoomResponse
        {
            public ClassRoomViewModel classRoom { get; set; }
        }
        #endregion
}
