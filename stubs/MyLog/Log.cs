// Stand-in for the MyLog logging library: IVData only creates a Log and calls none of its members.
namespace MyLog
{
    public class Log
    {
    }
}
