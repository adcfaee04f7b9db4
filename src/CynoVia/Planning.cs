/*
 * Declares an empty Planning class with only a parameterless constructor.
 */
using System.Data.SqlClient;
using System.Windows.Forms;


namespace CynoVia
{
    class Planning
    {      
        public Planning()
        {
        }
    }
}
