/*
 * Builds and maintains the component tree for this control from the components held by
 * Network.Instance. RefreshTreeItems rebuilds every node, hanging each component under its
 * association or parent node, and then restores the focused node from viewSettings.
 * RefreshTreeIcons walks the nodes and sets each status image through RefreshTreeNodeIcon. The
 * shared initializing flag stays set while nodes are replaced, so TreeList1_FocusedNodeChanged
 * ignores the focus changes the rebuild causes. Outside a rebuild, that handler records the
 * selected component, refreshes the info view and passes the node number to the network when
 * visualisation is active.
 */
using System;

using DevExpress.XtraTreeList;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes;
using System.Linq;
using System.Drawing;
using static WeldaVo.Constants;
using System.Windows.Forms;
using WeldaVo.Components;

namespace WeldaVo.GUI
{
    public partial class UserControlChildTree : UserControlBase
    {
        #region Refresh Methods

        private void RefreshTreeItems()
        {
            try
            {
                // While this is true, the focus-changed handler skips its work. Clearing and
                // appending nodes can move focus, and those changes should not overwrite the saved
                // selection or refresh the info view.
                initializing = true;
                SaveViewSettings();

                SortedDictionary<int, InterfaceComponentsV2> compSorted = Network.Instance.Components;

                // Lets Clear the List so we can readd it);
                try
                {
                    treeListComponents.Nodes.Clear();
                }
                catch
                {
                }

                List<InterfaceComponentsV2> cns = compSorted.Values.OrderBy(x => x.Nodenumber).ToList();
                cns = compSorted.Values.OrderBy(x => x.Parent).ToList();
                // A parent is looked up by its "Node" value at the moment the child is appended.
                // If that node is not in the tree yet, tnParent is null and AppendNode places the
                // child at root level.
                foreach (InterfaceComponentsV2 c in compSorted.Values.OrderBy(x => x.Association).ToList())
                {
                    try
                    {
                        // Every non-driver component is shown. A driver is shown only when its
                        // node number is below 100 and its ProductVersion is non-zero, so a driver
                        // at node 120 is skipped.
                        if ((c.Type != ComponentType.DRIVER)
                            || (c.Type == ComponentType.DRIVER && c.Nodenumber < 100 && c.ProductVersion != 0))
                        { // Remove the Emulator

                            Image img = main.imageComponentsStatus("Unknown");

                            // Nodes with an association but no parent are placed under their association.
                            int parentNodeNumber = c.Association != 0 ? c.Association : c.Parent;

                            TreeListNode tnParent = treeListComponents.FindNodeByFieldValue("Node", parentNodeNumber);
                            // The values fill the columns in order: label, status image, type text
                            // and node number (the "Node" field used for lookups). For node 3 with
                            // subtype "X", the label reads "3 - <type text> (X)". The bracket is
                            // dropped when the subtype is 0 or reads "default" in any case. The
                            // tag is the node number, which the focus handler parses back.
                            TreeListNode tn = treeListComponents.AppendNode(
                                new object[] { c.Nodenumber.ToString() + " - " + Constants_DNT.ToText(c.Type) + (c.Subtype != 0 && c.SubtypeString.ToLower() != "default" ? " (" + c.SubtypeString + ")" : ""), img, Constants_DNT.ToText(c.Type), c.Nodenumber },
                                tnParent, c.Nodenumber);
                            
                            tn.StateImageIndex = main.imageIndexComponentIcons(c.Type.ToString());
                        }
                    }
                    catch
                    {
                    }
                }

                treeListComponents.EndUnboundLoad();
                treeListComponents.ExpandAll();
                treeListComponents.BestFitColumns(true);

                // These focus changes happen while initializing is still true, so the handler does
                // not run its logic for them.
                if (viewSettings.ContainsKey(ViewSetting.selectedComponent))
                {
                    treeListComponents.FocusedNode = treeListComponents.FindNodeByFieldValue("Node", viewSettings[ViewSetting.selectedComponent]);
                }
                else
                {
                    treeListComponents.FocusedNode = treeListComponents.FindNodeByFieldValue("Node", 1);
                }
                initializing = false;
                // If the saved node no longer exists, focus falls back to node 1. Because
                // initializing is already false here, this change does reach the focus handler.
                if (treeListComponents.FocusedNode == null)
                {
                    treeListComponents.FocusedNode = treeListComponents.FindNodeByFieldValue("Node", 1);
                }
            }
            catch
            {
            }
        }

        private void RefreshTreeIcons()
        {
            try
            {  
                List<TreeListNode> allNodes = treeListComponents.GetNodeList();
                foreach (TreeListNode tn in allNodes)
                {
                    RefreshTreeNodeIcon(tn);
                }
            }
            catch
            {
            }
        }
        private void RefreshTreeNodeIcon(TreeListNode treeNode)
        {
            // The checks run in order: refreshing (only when online), then not yet initially
            // updated, then errors, and otherwise OK.
            if (!Network.Instance.OfflineMode && (int)treeNode["Node"] == refreshingComponent)
            {
                // show refreshing
                treeNode["Status"] = main.imageComponentsStatus("Refreshing");
            }
            else if (!Network.Instance.Component((int)treeNode["Node"]).IsInitialUpdated)
            {
                //Unknown
                treeNode["Status"] = main.imageComponentsStatus("Unknown");
            }
            else if (Network.Instance.Component((int)treeNode["Node"]).Errors.Count != 0)
            {
                //errors
                int errortype = 0;
                // Errors and status-monitor entries are combined. Any error-level entry gives 3;
                // otherwise any warning gives 2; otherwise 1. A null statusErrors counts as having
                // no entries.
                if (Network.Instance.Component((int)treeNode["Node"]).Errors.Any(x => x.priority == ErrorPriority.Error) ||
                    (Network.Instance.Component((int)treeNode["Node"]).StatusMonitor.statusErrors != null && Network.Instance.Component((int)treeNode["Node"]).StatusMonitor.statusErrors.Any(x => x.Level == "ERROR")))
                {
                    errortype = 3;
                }
                else if (Network.Instance.Component((int)treeNode["Node"]).Errors.Any(x => x.priority == ErrorPriority.Warning) ||
                    (Network.Instance.Component((int)treeNode["Node"]).StatusMonitor.statusErrors != null && Network.Instance.Component((int)treeNode["Node"]).StatusMonitor.statusErrors.Any(x => x.Level == "WARNING")))
                {
                    errortype = 2;
                }
                else if (Network.Instance.Component((int)treeNode["Node"]).Errors.Count > 0)
                {
                    errortype = 1;
                }
                // If the number matches none of the three cases, the node's existing Status image
                // is left unchanged.
                switch ((ErrorPriority)errortype)
                {
                    case ErrorPriority.Info:
                        treeNode["Status"] = main.imageComponentsStatus("OK_Info");
                        break;
                    case ErrorPriority.Warning:
                        treeNode["Status"] = main.imageComponentsStatus("Warning");
                        break;
                    case ErrorPriority.Error:
                        treeNode["Status"] = main.imageComponentsStatus("Error");
                        break;
                    default:
                        break;
                }
            }
            else
            {
                //ok
                treeNode["Status"] = main.imageComponentsStatus("OK");
            }
        }

        #endregion
        
        #region Tree View Selection Changed Event
        private void TreeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (!initializing)
            {
                SaveViewSettings();

                // Save New node number.
                TreeListNode newNode = treeListComponents.FocusedNode;

                // The tag holds the node number given to AppendNode. It is turned back into an int
                // to fetch the component.
                selectedComponent = Network.Instance.Component(int.Parse(newNode.Tag.ToString()));

                // The saved selection is only overwritten when the key already exists. A missing
                // key is not added here.
                if (viewSettings.ContainsKey(ViewSetting.selectedComponent))
                {
                    viewSettings[ViewSetting.selectedComponent] = newNode.Tag;
                }

                RefreshInfo();

                // The network's visualised component follows the selection only while
                // visualisation is active.
                if (main.VisualisationActive)
                {
                    Network.Instance.VisualisedComponent = selectedComponent.Nodenumber;
                }
            }
        }
        #endregion
    }
}
