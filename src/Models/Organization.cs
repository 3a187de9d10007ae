/*
 * Organization data in two sizes. Organization is the full record, with access tokens, invites, a
 * dashboard packet, groups and a map from user ID to that user's permissions. BasicOrganization
 * keeps only identity, icon, color and a sharing agreement, so neither token appears in it.
 */
using System;
using System.Collections.Generic;
using Website.Shared.Configuration;

namespace Website.Shared.Models;

public class Organization
{
    public Guid id { get; set; }
    public int public_id { get; set; }
    public string name { get; set; }
    public string owner { get; set; }
    public string token { get; set; }
    public string discord_id { get; set; }
    public string bm_token { get; set; }
    public int bm_id { get; set; }
    public string status { get; set; }
    public string icon { get; set; }
    public string color { get; set; }
    /// <summary>
    /// Starts false until something sets it.
    /// </summary>
    public bool HasManager { get; set; } = false;
    /// <summary>
    /// Nothing here assigns it, so it reads as None until filled.
    /// </summary>
    public Subscription Subscription { get; set; }
    public List<Invite> invites { get; set; }
    public DashboardPacket GraphPacket { get; set; }

    /// <summary>
    /// Despite the null! initializer this list is null at construction, so a list must be assigned
    /// before groups are added.
    /// </summary>
    public List<Group> groups { get; set; } = null!;

    //                 UserID               Permissions
    public Dictionary<string, List<Permission>> users { get; set; } = null!;
}

public class BasicOrganization
{
    public Guid id { get; set; }
    public int public_id { get; set; }
    public string name { get; set; }
    public string icon { get; set; }
    public string color { get; set; }
    /// <summary>
    /// Also null at construction; the null! only quiets the compiler.
    /// </summary>
    public SharingAgreement agreement { get; set; } = null!;
}
