/*
 * Declares the Answear operations add, list, get, remove and update, each taking one request
 * message and returning its matching response message.
 */
using DravaZo.Services.Message;
using DravaZo.Services.ViewModel;

namespace DravaZo.Services.Interfaces
{
    public interface IAnswearService
    {
        AddAnswearResponse AddAnswear(AddAnswearRequest request);
        GetAnswearListResponse GetAnswearList(GetAnswearListRequest request);
        GetAnswearResponse GetAnswear(GetAnswearRequest request);
        RemoveAnswearResponse RemoveAnswear(RemoveAnswearRequest request);
        UpdateAnswearResponse UpdateAnswear(UpdateAnswearRequest request);
    }
}
