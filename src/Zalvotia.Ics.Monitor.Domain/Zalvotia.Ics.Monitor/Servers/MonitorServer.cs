/*
 * Persisted, tenant-scoped, soft-deletable server record holding a name, remark, AppKey/Secret
 * pair and AsyncId. Cameras reference it through ServerId and keep their own copy of its Name.
 */
using System;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Monitor.Servers;

public class MonitorServer : FullAuditedEntity<Guid>, IMultiTenant
{
    public Guid? TenantId { get; set; }
    public string Name { get; set; }
    public string Remark { get; set; }
    public string AppKey { get; set; }
    public string Secret { get; set; }
    public string AsyncId { get; set; }
    /// <summary>
    /// Parameterless constructor kept for the persistence layer to create instances.
    /// </summary>
    protected MonitorServer()
    {

    }
    /// <summary>
    /// Sets every field as given, with no checks on null or empty values.
    /// </summary>
    public MonitorServer(Guid id,
        Guid? tenantId,
        string name,
        string remark,
        string appKey,
        string secret,
        string asyncId) : base(id)
    {

        TenantId = tenantId;
        Name = name;
        Remark = remark;

        AppKey = appKey;
        Secret = secret;
        AsyncId = asyncId;
    }
}
