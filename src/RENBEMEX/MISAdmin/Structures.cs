/*
 * Declares an empty class whose only member is a default constructor.
 */
namespace RENBEMEX.MISAdmin
{
    class Structures
    {
        public Structures()
        {

        }
    }
}
