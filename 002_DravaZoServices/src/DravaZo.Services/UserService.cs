/*
 * Manages user accounts together with their person records, login, course enrolment and video
 * progress. AddUser and UpdateUser pass passwords through HashPassword, which produces a salted
 * PBKDF2 string, and UserLogin checks a candidate against that stored string with VerifyPassword.
 * AddUser builds a user and its person in one call, validates both, adds only the person (with the
 * user attached through person.user) and calls Save once. The other writes load entities by id,
 * make one repository call and then call Save.
 */
using System.Linq;
using System.Collections.Generic;
using AutoMapper;
using DravaZo.Infrastructure;
using DravaZo.Repository.EntityFramework.Interfaces;
using DravaZo.Services.Interfaces;
using DravaZo.Services.Message;
using DravaZo.Model;
using System;
using System.Security.Cryptography;
using IUnitOfWork = DravaZo.Repository.EntityFramework.Interfaces.IUnitOfWork;

namespace DravaZo.Services
{
    public class UserService : IUserService
    {
        private IUnitOfWork _unitOfWork;
        private IUserRepository _userRepository;
        private IPersonRepository _personRepository;
        private ICourseRepository _courseRepository;
        private IUserCourseRepository _userCourseRepository;
        private IUserVideoStatusRepository _videoStatusRepository;
        private IVideoRepository _videoRepository;

        /// <summary>
        /// All seven dependencies are stored as given with no null checks. Every write path ends
        /// with Save on the unit of work.
        /// </summary>
        public UserService(IUnitOfWork unitOfWork, IUserRepository userRepository, IPersonRepository personRepository, ICourseRepository courseRepository, IUserCourseRepository userCourseRepository,  IUserVideoStatusRepository videoStatusRepository, IVideoRepository videoRepository)
        {
            _unitOfWork = unitOfWork;
            _userRepository = userRepository;
            _personRepository = personRepository;
            _courseRepository = courseRepository;
            _userCourseRepository = userCourseRepository;
            _videoStatusRepository = videoStatusRepository;
            _videoRepository = videoRepository;
        }

        public AddUserResponse AddUser(AddUserRequest request)
        {
            AddUserResponse response = new AddUserResponse();

            Model.User user = new Model.User();
            user.username = request.model.username;
            // Hashing happens before validation, so the validator sees the salted hash string, or
            // null when no password was sent.
            user.password = HashPassword(request.model.password);
            // Every new user gets UserType.comum, and the request has no way to choose another
            // type.
            user.type = UserType.comum;
            user.Id = Guid.NewGuid();

            Model.Person person = new Model.Person();
            person.cpf = request.model.person.document;
            person.email = request.model.person.email;
            person.lastname = request.model.person.lastname;
            person.name = request.model.person.name;
            person.Id = Guid.NewGuid();
            person.user = user;

            // The user is checked first, so an invalid user stops the call before the person is
            // validated or added.
            if (!user.Validate())
                throw new BusinessRuleException("Ocorreram alguns erros de preenchimento.", user.GetBrokenRulesList().ToList());

            // Only the person is passed to the repository; the user travels with it through
            // person.user.
            if (person.Validate())
                _personRepository.Add(person);
            else
                throw new BusinessRuleException("Ocorreram alguns erros de preenchimento.", person.GetBrokenRulesList().ToList());

            _unitOfWork.Save();

            return response;
        }

        public GetUsersResponse GetUsers(GetUsersRequest request)
        {
            GetUsersResponse response = new GetUsersResponse();
            // Reads every user and materialises the list before mapping.
            var list = _userRepository.GetAll().ToList();
            response.list = User.ToUserViewModel(list);
            return response;
        }

        public GetUserResponse GetUser(GetUserRequest request)
        {
            GetUserResponse response = new GetUserResponse();
            response.user = User.ToUserViewModel(_userRepository.Get(request.userid));
            // The person is matched on userId equal to the mapped user's Id. FirstOrDefault yields
            // null when no person matches, and that null is what ToPersonViewModel receives.
            response.user.person = Person.ToPersonViewModel(_personRepository.Get(p => p.userId == response.user.Id).FirstOrDefault());
            return response;
        }

        public RemoveUserResponse RemoveUser(RemoveUserRequest request)
        {
            RemoveUserResponse response = new RemoveUserResponse();
            // Deletes by request.userid with no existence check, then commits with Save.
            _userRepository.Remove(request.userid);
            _unitOfWork.Save();

            return response;
        }

        public UpdateUserResponse UpdateUser(UpdateUserRequest request)
        {
            UpdateUserResponse response = new UpdateUserResponse();
            Model.User user = _userRepository.Get(request.user.Id);
            user.username = request.user.username;
            // Every update rehashes with a new random salt, so the stored string changes even when
            // the password is the same. A null password is stored as null.
            user.password = HashPassword(request.user.password);

            if (user.Validate())
                _userRepository.Update(user);
            else
                throw new BusinessRuleException("Ocorreram alguns erros de preenchimento.", user.GetBrokenRulesList().ToList());

            _unitOfWork.Save();

            return response;
        }

        public UserLoginResponse UserLogin(UserLoginRequest request)
        {
            UserLoginResponse response = new UserLoginResponse();
            // All users with the given username are candidates. FirstOrDefault runs VerifyPassword
            // on each and returns the first one whose derived hash matches, or null.
            Model.User user = _userRepository.Get(u => u.username == request.username).FirstOrDefault(u => VerifyPassword(u.password, request.password));
            
            // When nothing matches, response.user is never assigned, and the response is returned
            // as constructed.
            if (user != null)
            {
                response.user = User.ToUserViewModel(user);
            }

            return response;
        }

        public AddUserCourseResponse AddUserCourse(AddUserCourseRequest request)
        {
            AddUserCourseResponse response = new AddUserCourseResponse();
            // The user and course are loaded by their ids and linked with no validation step,
            // unlike the other add methods.
            UserCourse userCourse = new UserCourse();
            userCourse.user = _userRepository.Get(request.userId);
            userCourse.course = _courseRepository.Get(request.courseId);

            _userCourseRepository.Add(userCourse);
            _unitOfWork.Save();
            return response;
        }
        public AddUserVideoStatusResponse AddVideoStatus(AddUserVideoStatusRequest request)
        {
            AddUserVideoStatusResponse response = new AddUserVideoStatusResponse();
            Model.User user = _userRepository.Get(request.UserId);
            Model.Video video = _videoRepository.Get(request.VideoId);
            // Progress is stored exactly as sent in the request, with no range check in this
            // method.
            UserVideoStatus userVideoStatus = new UserVideoStatus();
            userVideoStatus.user = user;
            userVideoStatus.video = video;
            userVideoStatus.progress = request.progress;
            _videoStatusRepository.Add(userVideoStatus);
            _unitOfWork.Save();
            return response;
        }

        /// <summary>
        /// A null password returns null. Otherwise, it draws a 16-byte random salt and derives 32
        /// bytes with PBKDF2-HMAC-SHA256 over 100000 iterations. The result is base64 salt, a colon
        /// and base64 hash, which is 24 characters, a colon and 44 characters.
        /// </summary>
        private static string HashPassword(string password)
        {
            if (password == null)
                return null;
            byte[] salt = RandomNumberGenerator.GetBytes(16);
            byte[] hash = Rfc2898DeriveBytes.Pbkdf2(password, salt, 100000, HashAlgorithmName.SHA256, 32);
            return Convert.ToBase64String(salt) + ":" + Convert.ToBase64String(hash);
        }

        /// <summary>
        /// If both values are null they count as equal; if only one is null the check fails.
        /// Otherwise, parts[0] is the salt and parts[1] the expected hash, and the same PBKDF2
        /// settings as HashPassword are reapplied. Any change to those settings must be made in
        /// both places, or stored hashes stop matching.
        /// </summary>
        private static bool VerifyPassword(string stored, string password)
        {
            if (stored == null || password == null)
                return stored == password;
            string[] parts = stored.Split(':');
            byte[] hash = Rfc2898DeriveBytes.Pbkdf2(password, Convert.FromBase64String(parts[0]), 100000, HashAlgorithmName.SHA256, 32);
            // FixedTimeEquals compares the bytes in time that does not depend on where they
            // differ.
            return CryptographicOperations.FixedTimeEquals(hash, Convert.FromBase64String(parts[1]));
        }
    }
}
