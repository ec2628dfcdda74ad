// Stand-in for FastReport.NET's FastReport.Data.DataConnectionBase: the connection of a report's data source, the sender of DatabaseLogin.
namespace FastReport.Data
{
    public class DataConnectionBase : Base
    {
    }
}
