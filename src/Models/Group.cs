/*
 * Plain data holder for a named, colored group, its member user strings and its permissions.
 */
using System.Collections.Generic;

namespace Website.Shared.Models;

public class Group
{
    public string Name { get; set; }
    public string Color { get; set; }
    /// <summary>
    /// The null! initializer only silences nullable warnings, so both lists start as null and must
    /// be assigned before items are added.
    /// </summary>
    public List<string> Users { get; set; } = null!;
    public List<Permission> Permissions { get; set; } = null!;
}
