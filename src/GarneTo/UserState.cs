/*
 * Pairs an optional payload with a numeric ID drawn from a static counter shared by every
 * instance.
 */
namespace SyreLor.OrderEntry.GarneTo
{
    public class UserState
    {
        private int id;
        private object data;
        private static int seq;

        public UserState()
        {
            id = GetNextId();
        }

        public UserState(object data)
        {
            id = GetNextId();
            this.data = data;
        }

        public int ID
        {
            get { return id; }
        }

        public object Data
        {
            get { return data; }
        }

        public override int GetHashCode()
        {
            return id;
        }

        private static int GetNextId()
        {
            // Pre-increment makes the first ID 1, the second 2, and so on.
            return ++seq;
        }
    }
}
