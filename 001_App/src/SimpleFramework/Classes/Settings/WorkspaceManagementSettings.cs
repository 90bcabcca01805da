/*
 * Keeps the saved workspace groups for every type and filters each read and write through the
 * current user's access from UserSettings.User.GetWorkspaceAccess. Getters return empty results
 * when access is None or no group matches, while the setters create a group the first time a type
 * is written. Normalize prunes workspaces whose file is gone or that lack a name or content, then
 * drops inaccessible or emptied groups. SetGroupWorkspaces rebuilds a group's list from IWorkspace
 * items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using DevExpress.Utils;
using SimpleFramework.Classes.Controls;
using System.Data;
using System.IO;
using System.Xml;
using DevExpress.XtraSpreadsheet;
using DevExpress.Spreadsheet;
using DevExpress.Office.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraRichEdit;
using DevExpress.XtraDataLayout;
using DevExpress.XtraPivotGrid;

namespace SimpleFramework.Classes.Settings
{
    [Serializable]
    public sealed class WorkspaceManagementSettings
    {
        private List<WorkspaceGroup> fWorkspaceGroups = new List<WorkspaceGroup>();
        
        [XmlElement("WorkspaceGroup")]
        public List<WorkspaceGroup> WorkspaceGroups
        {
            get { return fWorkspaceGroups; }
            set 
            {
                fWorkspaceGroups = value;

                if (fWorkspaceGroups == null)
                {
                    fWorkspaceGroups = new List<WorkspaceGroup>();
                }
            }
        }

        //#####################################################################################################

        public void Normalize(string type = null)
        {
            try
            {
                var finalType = type;

                var groupsToRemove = new List<WorkspaceGroup>();

                // A null or empty type visits every group; otherwise only groups with an equal
                // Type are visited. The query is lazy, so removals are gathered and applied after
                // the loop instead of changing WorkspaceGroups while it is enumerated.
                var wg = WorkspaceGroups.Where(item => string.IsNullOrEmpty(finalType) ? true : item.Type == finalType);

                foreach (var item in wg)
                {
                    // A group the user cannot access is removed whole, without looking at its
                    // workspaces.
                    if (UserSettings.User.GetWorkspaceAccess(item.Type) == WorkspaceAccess.None)
                    {
                        groupsToRemove.Add(item);

                        continue;
                    }

                    var workspacesToRemove = new List<Workspace>();

                    foreach (var item1 in item.Workspaces)
                    {
                        // A path to a file that no longer exists is cleared first, so the next
                        // check can drop a workspace that has nothing else to load from.
                        if (!string.IsNullOrEmpty(item1.Path) && !File.Exists(item1.Path))
                        {
                            item1.Path = string.Empty;
                        }

                        // A workspace stays only with a name plus a path or a source. For example,
                        // name "A" with a missing file and an empty Source is removed, but the
                        // same workspace with a non-empty Source is kept with its Path cleared.
                        if (string.IsNullOrEmpty(item1.Name) || (string.IsNullOrEmpty(item1.Path) && string.IsNullOrEmpty(item1.Source)))
                        {
                            workspacesToRemove.Add(item1);
                        }
                    }

                    foreach (var item1 in workspacesToRemove)
                    {
                        item.Workspaces.Remove(item1);
                    }

                    // A group left with no workspaces after pruning is removed as well.
                    if (!item.Workspaces.Any())
                    {
                        groupsToRemove.Add(item);
                    }
                }

                foreach (var item in groupsToRemove)
                {
                    this.WorkspaceGroups.Remove(item);
                }
            }
            catch (Exception e)
            {
                throw;
            }
        }

        public List<Workspace> GetWorkspaces(string type)
        {
            try
            {
                var finalType = type;

                // Access is checked before lookup, so a denied type yields an empty list even when
                // a group for it is stored.
                if (UserSettings.User.GetWorkspaceAccess(finalType) == WorkspaceAccess.None)
                {
                    return new List<Workspace>();
                }

                var list = WorkspaceGroups.FirstOrDefault(item => item.Type == finalType);

                if (list == null) 
                { 
                    return new List<Workspace>(); 
                }

                // The stored list itself is returned, so caller changes alter the settings. The
                // empty lists returned above are new and not stored.
                return list.Workspaces;
            }
            catch (Exception e)
            {
                throw;
            }
        }

        public string GetActiveWorkspace(string type)
        {
            try
            {
                var finalType = type;

                if (UserSettings.User.GetWorkspaceAccess(finalType) == WorkspaceAccess.None)
                {
                    return String.Empty;
                }

                var list = WorkspaceGroups.FirstOrDefault(item => item.Type == finalType); ;

                if (list == null)
                {
                    return String.Empty;
                }

                // Never null, because the ActiveWorkspace setter turns null into an empty string.
                return list.ActiveWorkspace;
            }
            catch (Exception e)
            {
                throw;
            }
        }

        public void SetActiveWorkspace(string type, string workspaceName)
        {
            try
            {
                var finalType = type;

                if (UserSettings.User.GetWorkspaceAccess(finalType) == WorkspaceAccess.None)
                {
                    return;
                }

                var group = WorkspaceGroups.FirstOrDefault(item => item.Type == finalType);

                // A missing group is created with no workspaces just to hold the active name. A
                // later Normalize call removes such a group because it is empty.
                if (group == null)
                {
                    group = new WorkspaceGroup();

                    group.Type = finalType;

                    this.WorkspaceGroups.Add(group);
                }

                group.ActiveWorkspace = workspaceName;
            }
            catch (Exception e)
            {
                throw;
            }
        }

        public void SetGroupWorkspaces(string type, List<IWorkspace> workspaceInfoList)
        {
            try
            {
                var finalType = type;

                if (workspaceInfoList == null)
                {
                    return;
                }

                if (UserSettings.User.GetWorkspaceAccess(finalType) == WorkspaceAccess.None)
                {
                    return;
                }

                var group = WorkspaceGroups.FirstOrDefault(item => item.Type == finalType);

                // With no stored group and an empty input, nothing is created, so no empty group
                // is added. An existing group is instead cleared below.
                if (group ==  null) 
                {
                    if (!workspaceInfoList.Any())
                    {
                        return;
                    }
                }

                if (group == null)
                {
                    group = new WorkspaceGroup();

                    group.Type = finalType;

                    this.WorkspaceGroups.Add(group);
                }

                // Existing workspaces are replaced, not merged, so an empty input list empties the
                // group.
                group.Workspaces.Clear();

                foreach (var item in workspaceInfoList)
                {
                    var wsp = new Workspace();

                    wsp.Name = item.Name;
                    wsp.Path = item.Path;
                    // Only a byte array Source is kept, decoded as UTF-8 text. Any other Source,
                    // including null, becomes an empty string.
                    wsp.Source = item.Source as byte[] != null ? Encoding.UTF8.GetString((byte[])item.Source) : string.Empty;

                    group.Workspaces.Add(wsp);
                }
            }
            catch (Exception e)
            {
                throw;
            }
        }
    }
}
