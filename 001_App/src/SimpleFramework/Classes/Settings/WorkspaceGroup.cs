/*
 * Holds one group of saved workspaces: its type and active workspace name are XML attributes, and
 * each workspace is a repeated Workspace element.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SimpleFramework.Classes.Settings
{
    [Serializable]
    public sealed class WorkspaceGroup
    {
        private string fType = string.Empty;
        private string fActiveWorkspace = string.Empty;
        private List<Workspace> fWorkspaces = new List<Workspace>();

        [XmlAttribute("Type")]
        public string Type
        {
            get { return fType; }
            set { fType = value??string.Empty; }
        }

        [XmlAttribute("ActiveWorkspace")]
        public string ActiveWorkspace
        {
            get { return fActiveWorkspace; }
            set { fActiveWorkspace = value ?? string.Empty; }
        }

        [XmlElement("Workspace")]
        public List<Workspace> Workspaces
        {
            get { return fWorkspaces; }
            set 
            {
                fWorkspaces = value;

                // Null, such as from a caller, becomes an empty list, so code enumerating
                // Workspaces needs no null check; the string setters do the same with empty
                // strings.
                if (fWorkspaces == null)
                {
                    fWorkspaces = new List<Workspace>();
                }
            }
        }
    }
}
