/*
 * Lists four user types with default values Admin 0, Escolete 1, Embaixadora 2, comum 3.
 */
namespace DravaZo.Services.ViewModel
{
    public enum UserTypeViewModel
    {
        /// <summary>
        /// Reordering or inserting members shifts these implicit numeric values.
        /// </summary>
        Admin,
        Escolete,
        Embaixadora,
        comum
    }
}
