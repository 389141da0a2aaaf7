/*
 * Declares person add, list, get, remove and update; GetPeople returns GetPeopleResponse, whose
 * people property lists PersonViewModel entries.
 */
using DravaZo.Services.Message;

namespace DravaZo.Services.Interfaces
{
    public interface IPersonService
    {
        AddPersonResponse AddPerson(AddPersonRequest request);
        GetPeopleResponse GetPeople(GetPeopleRequest request);
        GetPersonResponse GetPerson(GetPersonRequest request);
        RemovePersonResponse RemovePerson(RemovePersonRequest request);
        UpdatePersonResponse UpdatePerson(UpdatePersonRequest request);
    }
}
