/*
 * Data shapes for a tree of nodes, with an API reply whose Data holds nodes that can nest their
 * own children.
 */
using System;
using System.Collections.Generic;

namespace SYLETIX;

public class TreeNode
{
    public int Id { get; set; }
    public int ParentId { get; set; }
    /// <summary>
    /// Stays null until assigned; HasChildren is tracked separately.
    /// </summary>
    public List<TreeNode> Children { get; set; }
    public bool? HasChildren { get; set; } // null 表示从未加载过
    public string Name { get; set; }
    public string Type { get; set; }
    public string UpgradeFile { get; set; }
}

public class ApiResponse
{
    public int Code { get; set; }
    public string Msg { get; set; }
    public List<TreeNode> Data { get; set; }
}
