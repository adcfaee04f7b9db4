/*
 * Declares an empty User class with only a parameterless constructor.
 */
namespace CynoVia
{
    class User
    {       
        public User()
        {
        }
    }
}
