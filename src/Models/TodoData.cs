using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Website.Shared.Models;

public class TodoData
{
    public Dictionary<string, TodoPage> TodoPages { get; set; }
}

public class TodoPage
{
    public List<Section> Sections { get; set; }
    public List<TaskItem> TaskItems { get; set; }
}

public class Section
{
    /// <summary>
    /// Init-only, so a section is renamed by replacing the object.
    /// </summary>
    public string Name { get; init; }
    public bool NewTaskOpen { get; set; } = false;
    public string? NewTaskName { get; set; }
}

public class TaskItem
{
    public string Name { get; init; }
    public string Status { get; set; }
    /// <summary>
    /// Nullable, so a task may belong to no page.
    /// </summary>
    public string? PageIdentifier { get; set; }
}
