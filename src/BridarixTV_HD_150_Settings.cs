/*
 * Declares an empty class with no fields, properties or methods.
 */
namespace JalmeMex
{
    class BridarixTV_HD_150_Settings
    {
    }
}
