/*
 * Names the camera kinds; Normal is 0, so it is the default value.
 */
namespace Zalvotia.Ics.Monitor.Emuns;

public enum MonitorCameraType
{
    Normal = 0,
    Ptz = 1
}
