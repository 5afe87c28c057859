/*
 * Persisted, tenant-scoped, soft-deletable group record that cameras reference through GroupId;
 * the public constructor sets every field without validation.
 */
using System;
using Volo.Abp.Domain.Entities.Auditing;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.Monitor.Groups;

public class MonitorGroup : FullAuditedEntity<Guid>, IMultiTenant

{
    public Guid? TenantId { get; set; }
    public string Name { get; set; }
    public string Remark { get; set; }

    public string AsyncId { get; set; }
    public int Index { get; set; }
    /// <summary>
    /// Parameterless constructor kept for the persistence layer to create instances.
    /// </summary>
    protected MonitorGroup()
    {

    }
    public MonitorGroup(Guid id,
        Guid? tenantId,
        string name,
        string remark,
        string asyncId,
        int index) : base(id)
    {

        TenantId = tenantId;
        Name = name;
        Remark = remark;

        AsyncId = asyncId;
        Index = index;
    }
}
