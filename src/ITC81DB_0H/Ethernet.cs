/*
 * Declares an Ethernet class whose constructor holds no code.
 */
namespace ITC81DB_0H
{
    public class Ethernet
    {
        public Ethernet()
        {


        }
    }
}
