/*
 * Exercises the content services end to end against the shared database: courses with their
 * videos, files and thumbs, videos, news, projects, personality questions and their answers. Each
 * test adds records and finds them again by a name or title that must be unique across the whole
 * run. It then reads, updates and removes them, checking each change by reading it back. Every
 * call builds a fresh Services, so each read goes through a different UnitOfWork than the write
 * before it. The database is not cleared between tests, so a reused name would make Single throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DravaZo.Services;
using DravaZo.Services.Message;
using DravaZo.Services.ViewModel;
using Xunit;

namespace DravaZo.Tests
{
    /// <summary>
    /// Joins the "database" collection, so it shares DatabaseFixture with the other test classes;
    /// with parallelization disabled, its tests run one at a time against the same database file.
    /// </summary>
    [Collection("database")]
    public class ContentTests
    {
        /// <summary>
        /// The add call's result is not used, so the Id is found by listing every course and
        /// matching the exact name. The image name is derived from it, e.g. "Liderar" gets
        /// "Liderar.png". Single throws if another course already has the name.
        /// </summary>
        private static Guid AddCourse(string name)
        {
            new Services().courses.AddCourse(new AddCourseRequest { course = new CourseViewModel { name = name, image = name + ".png" } });
            return new Services().courses.GetCourses(new GetCoursesRequest()).courses.Single(c => c.name == name).Id;
        }

        /// <summary>
        /// Each field is derived from the name so the assertions can predict it, e.g. "aula-1" gets
        /// the file name "aula-1.mp4", and every thumb gets width 160. Each video gets exactly one
        /// file and one thumb.
        /// </summary>
        private static void AddVideo(Guid courseId, string name)
        {
            new Services().videos.AddVideo(new AddVideoRequest
            {
                video = new VideoViewModel
                {
                    name = name, url = "https://videos/" + name, sambatech_id = "st-" + name, courseId = courseId,
                    files = new List<FileViewModel> { new FileViewModel { id = "file-" + name, url = "https://files/" + name, fileName = name + ".mp4", status = "ok" } },
                    thumbs = new List<ThumbViewModel> { new ThumbViewModel { url = "https://thumbs/" + name, height = 90, width = 160, status = "ok" } }
                }
            });
        }

        /// <summary>
        /// Requires exactly one video, one file and one thumb, matching what AddVideo stored for
        /// that name. A course that also listed another course's video would fail the first
        /// Assert.Single.
        /// </summary>
        private static void AssertVideoWithFileAndThumb(CourseViewModel course, string name)
        {
            VideoViewModel video = Assert.Single(course.videos);
            Assert.Equal(name, video.name);
            Assert.Equal(name + ".mp4", Assert.Single(video.files).fileName);
            Assert.Equal(160, Assert.Single(video.thumbs).width);
        }

        [Fact]
        public void CoursesAreAddedUpdatedRemovedAndReadWithTheirVideosFilesAndThumbs()
        {
            // Two courses with one video each, so the checks below show that each video is grouped
            // under its own course and not under both.
            Guid id = AddCourse("Empreender");
            Guid other = AddCourse("Liderar");
            AddVideo(id, "aula-1");
            AddVideo(other, "aula-2");

            // Both the list read and the single-course read must return the nested video, file and
            // thumb.
            IList<CourseViewModel> courses = new Services().courses.GetCourses(new GetCoursesRequest()).courses;
            AssertVideoWithFileAndThumb(courses.Single(c => c.Id == id), "aula-1");
            AssertVideoWithFileAndThumb(courses.Single(c => c.Id == other), "aula-2");
            AssertVideoWithFileAndThumb(new Services().courses.GetCourse(new GetCourseRequest { courseid = id }).course, "aula-1");

            // The update sends no videos; only name, views and image are checked afterwards.
            new Services().courses.UpdateCourse(new UpdateCourseRequest { course = new CourseViewModel { Id = id, name = "Empreender 2", views = 7, image = "novo.png" } });
            CourseViewModel read = new Services().courses.GetCourse(new GetCourseRequest { courseid = id }).course;
            Assert.Equal(("Empreender 2", 7, "novo.png"), (read.name, read.views, read.image));

            new Services().courses.RemoveCourse(new RemoveCourseRequest { courseid = id });
            Assert.DoesNotContain(new Services().courses.GetCourses(new GetCoursesRequest()).courses, c => c.Id == id);
        }

        [Fact]
        public void VideosAreAddedToACourseListedReadUpdatedAndRemoved()
        {
            // The course name "Vender" must not be used by any other test, because AddCourse looks
            // it up with Single.
            Guid courseId = AddCourse("Vender");
            AddVideo(courseId, "video-1");
            VideoViewModel added = new Services().videos.GetVideos(new GetVideosRequest()).videos.Single(v => v.name == "video-1");
            VideoViewModel read = new Services().videos.GetVideo(new GetVideoRequest { videoid = added.Id }).video;
            // AddVideo never sets views, so a new video is expected to read back with 0.
            Assert.Equal((courseId, "https://videos/video-1", "st-video-1", 0), (read.courseId, read.url, read.sambatech_id, read.views));

            // The update also sets thumb, which AddVideo never sets, and the read-back checks that
            // it was stored.
            new Services().videos.UpdateVideo(new UpdateVideoRequest { video = new VideoViewModel { Id = added.Id, name = "video-2", url = "https://videos/2", sambatech_id = "st-2", views = 3, thumb = "t.png" } });
            read = new Services().videos.GetVideo(new GetVideoRequest { videoid = added.Id }).video;
            Assert.Equal(("video-2", "https://videos/2", "st-2", 3, "t.png"), (read.name, read.url, read.sambatech_id, read.views, read.thumb));

            new Services().videos.RemoveVideo(new RemoveVideoRequest { videoid = added.Id });
            Assert.DoesNotContain(new Services().videos.GetVideos(new GetVideosRequest()).videos, v => v.Id == added.Id);
        }

        [Fact]
        public void NewsAreAddedListedReadUpdatedAndRemoved()
        {
            // The news item has no key but its title, so the lookup below relies on "Bem-vindas"
            // appearing nowhere else in the run.
            new Services().news.AddNews(new AddNewsRequest { news = new NewsViewModel { title = "Bem-vindas", body = "Começamos hoje." } });
            NewsViewModel added = new Services().news.GetNewsList(new GetNewsListRequest()).news.Single(n => n.title == "Bem-vindas");
            Assert.Equal("Começamos hoje.", added.body);

            new Services().news.UpdateNews(new UpdateNewsRequest { news = new NewsViewModel { Id = added.Id, title = "Aviso", body = "Nova turma." } });
            NewsViewModel read = new Services().news.GetNews(new GetNewsRequest { newsid = added.Id }).news;
            Assert.Equal(("Aviso", "Nova turma."), (read.title, read.body));

            new Services().news.RemoveNews(new RemoveNewsRequest { newsid = added.Id });
            Assert.DoesNotContain(new Services().news.GetNewsList(new GetNewsListRequest()).news, n => n.Id == added.Id);
        }

        /// <summary>
        /// Uses ProjectService directly, built with no arguments, instead of through the Services
        /// helper and its UnitOfWork.
        /// </summary>
        [Fact]
        public void ProjectsAreAddedListedReadUpdatedAndRemovedOnTheirOwnUnitOfWork()
        {
            new ProjectService().AddProject(new AddProjectRequest { project = new ProjectViewModel { name = "Projeto Sol" } });
            ProjectViewModel added = new ProjectService().GetProjects(new GetProjectsRequest()).projects.Single(p => p.name == "Projeto Sol");
            Assert.Equal("Projeto Sol", new ProjectService().GetProject(new GetProjectRequest { projectId = added.Id }).project.name);

            new ProjectService().UpdateProject(new UpdateProjectRequest { project = new ProjectViewModel { Id = added.Id, name = "Projeto Lua" } });
            Assert.Equal("Projeto Lua", new ProjectService().GetProject(new GetProjectRequest { projectId = added.Id }).project.name);

            new ProjectService().RemoveProject(new DeleteProjectRequest { projectid = added.Id });
            Assert.DoesNotContain(new ProjectService().GetProjects(new GetProjectsRequest()).projects, p => p.Id == added.Id);
        }

        /// <summary>
        /// Returns the new question's Id, found by its exact title in the full list, since the add
        /// call returns nothing used here.
        /// </summary>
        private static Guid AddQuestion(string title)
        {
            new Services().questions.AddPersonalityQuestion(new AddPersonalityQuestionRequest { personalityQuestion = new PersonalityQuestionViewModel { title = title } });
            return new Services().questions.GetPersonalityQuestionList(new GetPersonalityQuestionListRequest()).personalityQuestions.Single(q => q.title == title).Id;
        }

        /// <summary>
        /// Stores one answer on the given question with the given side; nothing from the call is
        /// returned.
        /// </summary>
        private static void AddAnswer(Guid questionId, string text, AnswerSideViewModel side)
        {
            new Services().answers.AddAnswear(new AddAnswearRequest { answear = new AnswerViewModel { questionId = questionId, text = text, answerSide = side } });
        }

        [Fact]
        public void PersonalityQuestionsAreListedAndReadWithTheirAnswersUpdatedAndRemoved()
        {
            Guid id = AddQuestion("Você prefere?");
            Guid other = AddQuestion("Você costuma?");
            // Two answers go on the first question and one on the second, so the list read must
            // attach each answer to the right question.
            AddAnswer(id, "Planejar", AnswerSideViewModel.Left);
            AddAnswer(id, "Improvisar", AnswerSideViewModel.Right);
            AddAnswer(other, "Sempre", AnswerSideViewModel.Left);

            IList<PersonalityQuestionViewModel> list = new Services().questions.GetPersonalityQuestionList(new GetPersonalityQuestionListRequest()).personalityQuestions;
            // The answer order is not fixed, so the texts are sorted before comparing;
            // "Improvisar" sorts before "Planejar".
            Assert.Equal(new[] { "Improvisar", "Planejar" }, list.Single(q => q.Id == id).answers.Select(a => a.text).OrderBy(t => t));
            Assert.Equal("Sempre", Assert.Single(list.Single(q => q.Id == other).answers).text);
            PersonalityQuestionViewModel read = new Services().questions.GetPersonalityQuestion(new GetPersonalityQuestionRequest { personalityQuestionid = id }).personalityQuestion;
            // The single-question read must also carry each answer's side, here Right as stored
            // above.
            Assert.Equal(AnswerSideViewModel.Right, read.answers.Single(a => a.text == "Improvisar").answerSide);

            new Services().questions.UpdatePersonalityQuestion(new UpdatePersonalityQuestionRequest { personalityQuestion = new PersonalityQuestionViewModel { Id = id, title = "Você gosta?" } });
            Assert.Equal("Você gosta?", new Services().questions.GetPersonalityQuestion(new GetPersonalityQuestionRequest { personalityQuestionid = id }).personalityQuestion.title);

            new Services().questions.RemovePersonalityQuestion(new RemovePersonalityQuestionRequest { personalityQuestionid = id });
            Assert.DoesNotContain(new Services().questions.GetPersonalityQuestionList(new GetPersonalityQuestionListRequest()).personalityQuestions, q => q.Id == id);
        }

        [Fact]
        public void AnswersAreAddedToAQuestionListedReadUpdatedAndRemoved()
        {
            Guid questionId = AddQuestion("Você decide?");
            AddAnswer(questionId, "Rápido", AnswerSideViewModel.Left);
            // The answer is found by its text across all answers, so "Rápido" must be unique in
            // the run.
            AnswerViewModel added = new Services().answers.GetAnswearList(new GetAnswearListRequest()).answears.Single(a => a.text == "Rápido");
            Assert.Equal((questionId, AnswerSideViewModel.Left), (added.questionId, added.answerSide));

            // The update resends questionId along with the new text and side, and the read-back
            // checks that the question link is unchanged.
            new Services().answers.UpdateAnswear(new UpdateAnswearRequest { answear = new AnswerViewModel { Id = added.Id, questionId = questionId, text = "Devagar", answerSide = AnswerSideViewModel.Right } });
            AnswerViewModel read = new Services().answers.GetAnswear(new GetAnswearRequest { answearId = added.Id }).answear;
            Assert.Equal(("Devagar", AnswerSideViewModel.Right, questionId), (read.text, read.answerSide, read.questionId));

            new Services().answers.RemoveAnswear(new RemoveAnswearRequest { answearId = added.Id });
            Assert.DoesNotContain(new Services().answers.GetAnswearList(new GetAnswearListRequest()).answears, a => a.Id == added.Id);
        }
    }
}
