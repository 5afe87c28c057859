/*
 * EF Core context that exposes the camera, group and server sets and maps each one to a table.
 * Each table name is MonitorDbProperties.DbTablePrefix followed by a fixed name, and each table is
 * placed in the schema MonitorDbProperties.DbSchema.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.Monitor.Cameras;
using Zalvotia.Ics.Monitor.Groups;
using Zalvotia.Ics.Monitor.Servers;

namespace Zalvotia.Ics.Monitor.EntityFrameworkCore;

public class MonitorDbContext : DbContext
{
    public DbSet<MonitorCamera> MonitorCameras { get; set; }
    public DbSet<MonitorGroup> MonitorGroups { get; set; }
    public DbSet<MonitorServer> MonitorServers { get; set; }

    public MonitorDbContext(DbContextOptions<MonitorDbContext> options) : base(options)
    {
    }

    protected override void OnModelCreating(ModelBuilder builder)
    {
        // Both values are read each time the model is built. With a prefix of "App", the camera
        // table would be named "AppMonitorCameras".
        var prefix = MonitorDbProperties.DbTablePrefix;
        var schema = MonitorDbProperties.DbSchema;
        builder.Entity<MonitorCamera>().ToTable(prefix + "MonitorCameras", schema);
        builder.Entity<MonitorGroup>().ToTable(prefix + "MonitorGroups", schema);
        builder.Entity<MonitorServer>().ToTable(prefix + "MonitorServers", schema);
    }
}
