/*
 * Tests user registration, login, course enrollment, video status and people against the shared
 * database. Register adds a user together with a person and returns the user's Id, found by exact
 * username, which each test keeps unique in the run. The password checks never look at a stored
 * value directly. They require the stored password to differ from the plain text and from another
 * user's with the same password. They also require login to succeed only with the current
 * password.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DravaZo.Services.Message;
using DravaZo.Services.ViewModel;
using Xunit;

namespace DravaZo.Tests
{
    [Collection("database")]
    public class UserTests
    {
        /// <summary>
        /// The e-mail is built from the username and the document is passed in, so each
        /// registration differs in both.
        /// </summary>
        private static Guid Register(string username, string password, string document)
        {
            new Services().users.AddUser(new AddUserRequest
            {
                model = new CreateUserViewModel
                {
                    username = username, password = password,
                    person = new PersonViewModel { name = "Maria", lastname = "Silva", email = username + "@dravazo.com", document = document }
                }
            });
            return new Services().users.GetUsers(new GetUsersRequest()).list.Single(u => u.username == username).Id;
        }

        [Fact]
        public void UsersAreRegisteredWithAPersonListedReadUpdatedAndRemoved()
        {
            Guid id = Register("maria", "segredo", "111.222.333-44");

            UserViewModel read = new Services().users.GetUser(new GetUserRequest { userid = id }).user;
            // No type is set at registration, yet the user must read back as comum, with its
            // person linked back by userId.
            Assert.Equal(("maria", UserTypeViewModel.comum), (read.username, read.type));
            Assert.Equal(("Maria", "111.222.333-44", id), (read.person.name, read.person.document, read.person.userId));
            // The stored password must not equal the plain text given at registration.
            Assert.NotEqual("segredo", read.password);

            // The update sends only Id, username and password; the logins below use the new pair.
            new Services().users.UpdateUser(new UpdateUserRequest { user = new UserViewModel { Id = id, username = "maria.silva", password = "nova123" } });
            UserViewModel updated = new Services().users.GetUser(new GetUserRequest { userid = id }).user;
            Assert.Equal("maria.silva", updated.username);
            Assert.NotEqual("nova123", updated.password);
            Assert.Equal(id, new Services().users.UserLogin(new UserLoginRequest { username = "maria.silva", password = "nova123" }).user.Id);
            // The old password must now fail. Login returns a response whose user is null rather
            // than throwing.
            Assert.Null(new Services().users.UserLogin(new UserLoginRequest { username = "maria.silva", password = "segredo" }).user);

            new Services().users.RemoveUser(new RemoveUserRequest { userid = id });
            Assert.DoesNotContain(new Services().users.GetUsers(new GetUsersRequest()).list, u => u.Id == id);
        }

        [Fact]
        public void LoginReturnsTheUserForTheRightPasswordAndNoneForAWrongOne()
        {
            Guid id = Register("joana", "certa", "555.666.777-88");

            // The right password returns this user; a wrong one gives a null user.
            Assert.Equal(id, new Services().users.UserLogin(new UserLoginRequest { username = "joana", password = "certa" }).user.Id);
            Assert.Null(new Services().users.UserLogin(new UserLoginRequest { username = "joana", password = "errada" }).user);

            // A second user registered with the same password "certa" must get a different stored
            // value than the first.
            Guid other = Register("joana.souza", "certa", "555.666.777-99");
            Assert.NotEqual(new Services().users.GetUser(new GetUserRequest { userid = id }).user.password, new Services().users.GetUser(new GetUserRequest { userid = other }).user.password);
        }

        [Fact]
        public void EnrollingInACourseAndAVideoStatusAreStored()
        {
            Guid userId = Register("lucia", "senha", "999.888.777-66");
            // The course is added with no image, and the video with empty file and thumb lists,
            // which both adds must accept.
            new Services().courses.AddCourse(new AddCourseRequest { course = new CourseViewModel { name = "Finanças básicas" } });
            Guid courseId = new Services().courses.GetCourses(new GetCoursesRequest()).courses.Single(c => c.name == "Finanças básicas").Id;
            new Services().videos.AddVideo(new AddVideoRequest
            {
                video = new VideoViewModel { name = "orcamento", courseId = courseId, files = new List<FileViewModel>(), thumbs = new List<ThumbViewModel>() }
            });
            Guid videoId = new Services().videos.GetVideos(new GetVideosRequest()).videos.Single(v => v.name == "orcamento").Id;

            // Enrollment and status go through UserService, then are read straight from the
            // repositories by user Id.
            new Services().users.AddUserCourse(new AddUserCourseRequest { userId = userId, courseId = courseId });
            new Services().users.AddVideoStatus(new AddUserVideoStatusRequest { UserId = userId, VideoId = videoId, progress = 50 });

            Assert.Equal(courseId, Assert.Single(new Services().userCourses.Get(uc => uc.UserId == userId)).CourseId);
            // Exactly one status row for this user, holding the video and the progress of 50 as
            // sent.
            Model.UserVideoStatus status = Assert.Single(new Services().videoStatuses.Get(s => s.UserId == userId));
            Assert.Equal((videoId, 50), (status.VideoId, status.progress));
        }

        [Fact]
        public void PeopleAreAddedToTheirUserListedReadUpdatedAndRemoved()
        {
            Guid userId = Register("rita", "senha", "000.000.000-01");
            // A second person is added to an existing user, which is referenced only by Id.
            // Registration already created one person for this user, so the new one is found by
            // its own document.
            new Services().people.AddPerson(new AddPersonRequest
            {
                user = new UserViewModel { Id = userId },
                person = new PersonViewModel { name = "Rita", lastname = "Souza", email = "rita@dravazo.com", document = "123.123.123-12" }
            });
            PersonViewModel added = new Services().people.GetPeople(new GetPeopleRequest()).people.Single(p => p.document == "123.123.123-12");

            PersonViewModel read = new Services().people.GetPerson(new GetPersonRequest { personid = added.Id }).person;
            Assert.Equal(("Rita", "Souza", "rita@dravazo.com", "123.123.123-12", userId), (read.name, read.lastname, read.email, read.document, read.userId));

            // The update replaces lastname, email and document, and the read-back checks all
            // three.
            new Services().people.UpdatePerson(new UpdatePersonRequest { person = new PersonViewModel { Id = added.Id, name = "Rita", lastname = "Lima", email = "rl@dravazo.com", document = "321.321.321-21" } });
            read = new Services().people.GetPerson(new GetPersonRequest { personid = added.Id }).person;
            Assert.Equal(("Lima", "rl@dravazo.com", "321.321.321-21"), (read.lastname, read.email, read.document));

            new Services().people.RemovePerson(new RemovePersonRequest { personid = added.Id });
            Assert.DoesNotContain(new Services().people.GetPeople(new GetPeopleRequest()).people, p => p.Id == added.Id);
        }
    }
}
