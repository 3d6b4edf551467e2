// Stand-in for the framework's DBSettings, which this project does not hold: only the connection
// setting that callers build their context options from.
namespace GALREVAN.Framework.Common.Configs;

public class DBSettings
{
    public string ConnectionString { get; set; }
}
