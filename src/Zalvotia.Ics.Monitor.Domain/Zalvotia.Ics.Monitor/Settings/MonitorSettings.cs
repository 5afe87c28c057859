/*
 * Holds the group name constant for the module's settings.
 */
namespace Zalvotia.Ics.Monitor.Settings
{
    public static class MonitorSettings
    {
        public const string GroupName = "Monitor";
    }
}
