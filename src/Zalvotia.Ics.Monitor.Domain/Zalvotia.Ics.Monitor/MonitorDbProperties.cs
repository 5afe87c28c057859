/*
 * Holds the table prefix, optional schema and connection string name used when mapping this
 * module's database.
 */
namespace Zalvotia.Ics.Monitor;

public static class MonitorDbProperties
{
    public static string DbTablePrefix { get; set; } = "Ics";

    public static string? DbSchema { get; set; } = null;

    public const string ConnectionStringName = "Monitor";
}
