/*
 * Tests the category, classroom and Especialist services against the shared database. Each entity
 * goes through the same cycle of add, find, read, update and remove, with every step on a fresh
 * Services instance. One test also checks category name validation. A name that breaks a rule
 * raises BusinessRuleException carrying the rule's text, and neither an add nor an update with
 * such a name changes what is stored.
 */
using System;
using System.Linq;
using DravaZo.Infrastructure;
using DravaZo.Services.Message;
using DravaZo.Services.ViewModel;
using Xunit;

namespace DravaZo.Tests
{
    /// <summary>
    /// Shares the "database" collection, its fixture and its database file with the other test
    /// classes.
    /// </summary>
    [Collection("database")]
    public class ManagementTests
    {
        [Fact]
        public void CategoriesAreAddedListedReadUpdatedAndRemoved()
        {
            // The category is found again by name, so no other test may add a category called
            // "Finanças".
            new Services().categories.AddCategory(new AddCategoryRequest { category = new CategoryViewModel { name = "Finanças" } });
            CategoryViewModel added = new Services().categories.GetCategories(new GetCategoriesRequest()).categories.Single(c => c.name == "Finanças");
            Assert.Equal("Finanças", new Services().categories.GetCategory(new GetCategoryRequest { CategoryId = added.Id }).category.name);

            new Services().categories.UpdateCategory(new UpdateCategoryRequest { category = new CategoryViewModel { Id = added.Id, name = "Finanças pessoais" } });
            Assert.Equal("Finanças pessoais", new Services().categories.GetCategory(new GetCategoryRequest { CategoryId = added.Id }).category.name);

            // RemoveCategoryRequest takes the Id as catid, while the read request uses CategoryId.
            new Services().categories.RemoveCategory(new RemoveCategoryRequest { catid = added.Id });
            Assert.DoesNotContain(new Services().categories.GetCategories(new GetCategoriesRequest()).categories, c => c.Id == added.Id);
        }

        [Fact]
        public void CategoryNamesThatBreakTheRulesAreRefusedAndNotStored()
        {
            // An empty name must yield exactly one rule, the required-name message, so the
            // minimum-length rule must not also be reported for it.
            BusinessRuleException empty = Assert.Throws<BusinessRuleException>(() =>
                new Services().categories.AddCategory(new AddCategoryRequest { category = new CategoryViewModel { name = "" } }));
            Assert.Equal("É necessário informar um nome.", empty.rules.Single().rule);

            // "TI" has 2 characters, one short of the 3 the rule demands, so it fails on length
            // alone.
            BusinessRuleException shortName = Assert.Throws<BusinessRuleException>(() =>
                new Services().categories.AddCategory(new AddCategoryRequest { category = new CategoryViewModel { name = "TI" } }));
            Assert.Equal("O nome precisa conter no minimo 3 caracteres.", shortName.rules.Single().rule);
            // Neither refused name may have been stored.
            Assert.DoesNotContain(new Services().categories.GetCategories(new GetCategoriesRequest()).categories, c => c.name == "TI" || c.name == "");

            new Services().categories.AddCategory(new AddCategoryRequest { category = new CategoryViewModel { name = "Vendas" } });
            Guid id = new Services().categories.GetCategories(new GetCategoriesRequest()).categories.Single(c => c.name == "Vendas").Id;
            // An update to an invalid name must throw as well, and the read-back shows the stored
            // name is still "Vendas".
            Assert.Throws<BusinessRuleException>(() =>
                new Services().categories.UpdateCategory(new UpdateCategoryRequest { category = new CategoryViewModel { Id = id, name = "TI" } }));
            Assert.Equal("Vendas", new Services().categories.GetCategory(new GetCategoryRequest { CategoryId = id }).category.name);
        }

        [Fact]
        public void ClassRoomsAreAddedListedReadUpdatedAndRemoved()
        {
            // Same cycle for classrooms, keyed by a name that must be unique in the run.
            new Services().classRooms.AddClassRoom(new AddClassRoomRequest { classRoom = new ClassRoomViewModel { name = "Turma A" } });
            ClassRoomViewModel added = new Services().classRooms.GetClassRooms(new GetClassRoomsRequest()).classRooms.Single(c => c.name == "Turma A");
            Assert.Equal("Turma A", new Services().classRooms.GetClassRoom(new GetClassRoomRequest { classRoomid = added.Id }).classRoom.name);

            new Services().classRooms.UpdateClassRoom(new UpdateClassRoomRequest { classRoom = new ClassRoomViewModel { Id = added.Id, name = "Turma B" } });
            Assert.Equal("Turma B", new Services().classRooms.GetClassRoom(new GetClassRoomRequest { classRoomid = added.Id }).classRoom.name);

            new Services().classRooms.RemoveClassRoom(new RemoveClassRoomRequest { classRoomid = added.Id });
            Assert.DoesNotContain(new Services().classRooms.GetClassRooms(new GetClassRoomsRequest()).classRooms, c => c.Id == added.Id);
        }

        [Fact]
        public void EspecialistsAreAddedListedReadUpdatedAndRemoved()
        {
            // The Especialist is found by name. After the update, charge and image are checked
            // along with the name, to show every field is written.
            new Services().especialists.AddEspecialist(new AddEspecialistRequest { especialist = new EspecialistViewModel { name = "Ana", charge = "Mentora", image = "ana.png" } });
            EspecialistViewModel added = new Services().especialists.GetEspecialists(new GetEspecialistsRequest()).especialists.Single(e => e.name == "Ana");
            Assert.Equal("Mentora", added.charge);

            new Services().especialists.UpdateEspecialist(new UpdateEspecialistRequest { especialist = new EspecialistViewModel { Id = added.Id, name = "Ana Lima", charge = "Coach", image = "ana2.png" } });
            EspecialistViewModel read = new Services().especialists.GetEspecialist(new GetEspecialistRequest { especialistId = added.Id }).especialist;
            Assert.Equal(("Ana Lima", "Coach", "ana2.png"), (read.name, read.charge, read.image));

            new Services().especialists.RemoveEspecialist(new DeleteEspecialistRequest { especialistId = added.Id });
            Assert.DoesNotContain(new Services().especialists.GetEspecialists(new GetEspecialistsRequest()).especialists, e => e.Id == added.Id);
        }
    }
}
