/*
 * Holds ten allocator statistics as long fields, each zero until SDK.GetMallocInfo fills them from
 * a native array.
 */
namespace Alravex.eLiteMap
{
    public class MallocInfo
    {
        public long arena = 0;
        public long ordblks = 0;
        public long smblks = 0;
        public long hblks = 0;
        public long hblkhd = 0;
        public long usmblks = 0;
        public long fsmblks = 0;
        public long uordblks = 0;
        public long fordblks = 0;
        public long keepcost = 0;
    }
}
