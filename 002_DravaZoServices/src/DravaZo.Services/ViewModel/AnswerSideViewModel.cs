/*
 * Names two sides; by default Right is 0 and Left is 1.
 */
namespace DravaZo.Services.ViewModel
{
    public enum AnswerSideViewModel
    {
        Right,
        Left
    }
}
