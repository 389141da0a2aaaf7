/*
 * Handles create, read, update and delete for people, turning request messages into Model.Person
 * entities and reads back into view models through Person.ToPersonViewModel. Each mutating method
 * makes one repository call and then calls _unitOfWork.Save. If validation fails, the exception is
 * thrown before Save is reached. AddPerson also attaches the user that the user repository returns
 * for the request's user Id.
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
using IUnitOfWork = DravaZo.Repository.EntityFramework.Interfaces.IUnitOfWork;

namespace DravaZo.Services
{
    public class PersonService : IPersonService
    {
        private IUnitOfWork _unitOfWork;
        private IPersonRepository _personRepository;
        private IUserRepository _userRepository;

        /// <summary>
        /// The three dependencies are stored as given. There are no null checks, so a null argument
        /// only fails when a method first uses it.
        /// </summary>
        public PersonService(IUnitOfWork unitOfWork, IPersonRepository personRepository, IUserRepository userRepository)
        {
            _unitOfWork = unitOfWork;
            _personRepository = personRepository;
            _userRepository = userRepository;
        }

        /// <summary>
        /// The Id is always a fresh Guid generated here and is never read from the request. The
        /// request's document value is mapped onto cpf.
        /// </summary>
        public AddPersonResponse AddPerson(AddPersonRequest request)
        {
            AddPersonResponse response = new AddPersonResponse();
            Model.Person person = new Model.Person();
            person.name = request.person.name;
            person.lastname = request.person.lastname;
            person.email = request.person.email;
            person.cpf = request.person.document;
            person.Id = Guid.NewGuid();
            // The linked user is looked up by request.user.Id, so a request without a user throws
            // before anything is added or saved.
            person.user = _userRepository.Get(request.user.Id);
            // Validation gates the Add. On failure, a BusinessRuleException carries the
            // broken-rule list, and neither Add nor Save runs.
            if (person.Validate())
                _personRepository.Add(person);
            else
                throw new BusinessRuleException("Ocorreram alguns erros de preenchimento.", person.GetBrokenRulesList().ToList());

            _unitOfWork.Save();

            return response;
        }

        public GetPeopleResponse GetPeople(GetPeopleRequest request)
        {
            GetPeopleResponse response = new GetPeopleResponse();
            // GetAll is materialised with ToList before mapping, so the whole set is read in one
            // step.
            List<Model.Person> people = _personRepository.GetAll().ToList();
            response.people = Person.ToPersonViewModel(people);
            return response;
        }

        public GetPersonResponse GetPerson(GetPersonRequest request)
        {
            GetPersonResponse response = new GetPersonResponse();
            // Maps whatever the repository returns for request.personid. What happens for an
            // unknown id depends on Get and the mapper.
            response.person = Person.ToPersonViewModel(_personRepository.Get(request.personid));
            return response;
        }

        public RemovePersonResponse RemovePerson(RemovePersonRequest request)
        {
            RemovePersonResponse response = new RemovePersonResponse();
            // Removes by id with no existence check here; Save then commits the removal.
            _personRepository.Remove(request.personid);
            _unitOfWork.Save();

            return response;
        }

        public UpdatePersonResponse UpdatePerson(UpdatePersonRequest request)
        {
            UpdatePersonResponse response = new UpdatePersonResponse();
            // Loads the stored entity and overwrites only name, lastname, email and cpf, so the
            // linked user and any other fields keep their stored values.
            Model.Person person = _personRepository.Get(request.person.Id);
            person.name = request.person.name;
            person.lastname = request.person.lastname;
            person.email = request.person.email;
            person.cpf = request.person.document;

            // Same gate as in AddPerson: invalid data throws with the broken rules before Update
            // or Save.
            if (person.Validate())
                _personRepository.Update(person);
            else
                throw new BusinessRuleException("Ocorreram alguns erros de preenchimento.", person.GetBrokenRulesList().ToList());

            _unitOfWork.Save();

            return response;
        }
    }
}
