/*
 * Shows the layers of the vizzard 2D control as a flat, checkable tree list and keeps three things
 * in step: the node check box, the layer's Visible flag, and the engine's layer visibility. ReDraw
 * rebuilds the nodes from IVIZZARD2D.GetLayers and stores each LayerVO in its node's Tag, which
 * every handler reads back through GetLayer. A single check change calls ShowLayer and then
 * Render. The context menu commands change many nodes with the check handler detached, then render
 * once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using PeldaNo;
using Jalrirel.VIZZARD.Interface;
using Jalrirel.VIZZARD.Util;

namespace Jalrirel.VIZZARD.Controls
{
	public partial class LayerControl : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="LayerControl"/> class.
		/// </summary>
		public LayerControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 언어설정을 적용한다.
		/// </summary>
		public void SetLanguage()
		{
			// 콘텍스트메뉴
			tmAllSelect.Text = ResourceManager.GetResource("CON1515", "전체 선택");
			tmSeletedShow.Text = ResourceManager.GetResource("CON1516", "선택 켜기");
			tmSelectedHide.Text = ResourceManager.GetResource("CON1517", "선택 끄기");
			tmRevert.Text = ResourceManager.GetResource("CON1518", "반전 켜기");
		}


		#region Common

		/// <summary>
		/// 레이어 목록을 표시한다.
		/// </summary>
		public void ReDraw()
		{
			// 기존 트리를 삭제한다.
			treeListView.Nodes.Clear();
			// The tree is emptied first, so a null vizzard leaves an empty list; EndUnboundLoad is
			// still called on that path to close the load begun here.
			treeListView.BeginUnboundLoad();

			if (null == vizzard)
			{
				treeListView.EndUnboundLoad();
				return;
			}

			// 목록 조회
			List<LayerVO> layerList = IVIZZARD2D.GetLayers(this.vizzard);
			for (int i = 0; i < layerList.Count; i++)
			{
				LayerVO layer = layerList[i];

				// The value array fills the columns in order: title into the first, colour into
				// the colour-edit column. The null parent makes every layer a root node, which is
				// why the menu handlers can reach all layers through Nodes alone.
				TreeListNode dataNode = treeListView.AppendNode(new object[] { layer.Title, layer.Color }, null, layer);
				// The initial check mark copies the layer's current Visible flag.
				dataNode.Checked = layer.Visible;
			}

			treeListView.EndUnboundLoad();
		}

		public void Clear()
		{
			treeListView.Nodes.Clear();
		}		
		
		#endregion

		private LayerVO GetLayer(TreeListNode node)
		{
			// The cast relies on the node having been created by ReDraw with a LayerVO as its Tag.
			return (LayerVO) node.Tag;
		}
		
		/// <summary>
		/// 체크노드 컨트롤
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void treeListView_AfterCheckNode(object sender, NodeEventArgs e)
		{
			LayerVO layer = GetLayer(e.Node);

			// The engine is updated before the model and the render comes last, so one click
			// redraws the view once.
			IVIZZARD2D.ShowLayer(this.vizzard, layer.Index, e.Node.Checked);
			layer.Visible = e.Node.Checked;
			IVIZZARD2D.Render(vizzard);
		}		
		
		/// <summary>
		/// 전체선택
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tmAllSelect_Click(object sender, EventArgs e)
		{
			// 노드 업데이트를 방지한다.
			treeListView.BeginUnboundLoad();
			// Detaching the handler keeps each Checked assignment in the loop from running
			// ShowLayer and Render again. The loop calls ShowLayer itself, and a single Render
			// follows after the handler is reattached.
			treeListView.AfterCheckNode -= new NodeEventHandler(treeListView_AfterCheckNode);

			for (int i = 0; i < treeListView.Nodes.Count; i ++)
			{
				TreeListNode node = treeListView.Nodes[i];
				LayerVO layer = GetLayer(node);

				// 체크가 풀려있는 경우 업데이트 한다.
				if (false == node.Checked)
				{
					// Only unchecked layers are changed, so layers that are already visible cause
					// no ShowLayer call.
					layer.Visible = true;
					node.Checked = true;
                    IVIZZARD2D.ShowLayer(this.vizzard, layer.Index, node.Checked);
				}
			}

			treeListView.AfterCheckNode += new NodeEventHandler(treeListView_AfterCheckNode);
			treeListView.EndUnboundLoad();
			IVIZZARD2D.Render(vizzard);
		}

		/// <summary>
		/// 선택켜기
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tmSeletedShow_Click(object sender, EventArgs e)
		{
			// 노드 업데이트를 방지한다.
			treeListView.BeginUnboundLoad();
			treeListView.AfterCheckNode -= new NodeEventHandler(treeListView_AfterCheckNode);

			// Only the selected nodes are visited. With an empty selection nothing changes, but
			// the view is still rendered.
			for (int i = 0; i < treeListView.Selection.Count; i ++)
			{
				TreeListNode node = treeListView.Selection[i];
				LayerVO layer = GetLayer(node);

				// 체크가 풀려있는 경우 업데이트 한다.
				if (false == node.Checked)
				{
					layer.Visible = true;
					node.Checked = true;
                    IVIZZARD2D.ShowLayer(this.vizzard, layer.Index, node.Checked);
				}
			}

			treeListView.AfterCheckNode += new NodeEventHandler(treeListView_AfterCheckNode);
			treeListView.EndUnboundLoad();
			IVIZZARD2D.Render(vizzard);
		}

		/// <summary>
		/// 선택끄기
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tmSelectedHide_Click(object sender, EventArgs e)
		{
			// 노드 업데이트를 방지한다.
			treeListView.BeginUnboundLoad();
			treeListView.AfterCheckNode -= new NodeEventHandler(treeListView_AfterCheckNode);

			for (int i = 0; i < treeListView.Selection.Count; i ++)
			{
				TreeListNode node = treeListView.Selection[i];
				LayerVO layer = GetLayer(node);

				// 체크가 되어있는 경우 업데이트 한다.
				if (true == node.Checked)
				{
					// This mirrors the show command: only checked selected layers are hidden.
					layer.Visible = false;
					node.Checked = false;
                    IVIZZARD2D.ShowLayer(this.vizzard, layer.Index, node.Checked);
				}
			}

			treeListView.AfterCheckNode += new NodeEventHandler(treeListView_AfterCheckNode);
			treeListView.EndUnboundLoad();
			IVIZZARD2D.Render(vizzard);		
		}

		/// <summary>
		/// 반전
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tmRevert_Click(object sender, EventArgs e)
		{
			// 노드 업데이트를 방지한다.
			treeListView.BeginUnboundLoad();
			treeListView.AfterCheckNode -= new NodeEventHandler(treeListView_AfterCheckNode);

			for (int i = 0; i < treeListView.Nodes.Count; i ++)
			{
				TreeListNode node = treeListView.Nodes[i];
				LayerVO layer = GetLayer(node);

				// 체크 상태를 반전한다.
				bool isVisible = false == node.Checked;
				
				// Unlike the other commands, every node is updated. For example, two checked
				// layers and one unchecked layer become two hidden and one shown, with three
				// ShowLayer calls.
				node.Checked = isVisible;
				layer.Visible = node.Checked;

                IVIZZARD2D.ShowLayer(this.vizzard, layer.Index, node.Checked);
			}

			treeListView.AfterCheckNode += new NodeEventHandler(treeListView_AfterCheckNode);
			treeListView.EndUnboundLoad();
			IVIZZARD2D.Render(vizzard);
		}

		private void LayerControl_Click(object sender, EventArgs e)
		{
			// The cursor position is converted to tree coordinates. A click where no node lies
			// clears the selection, so the selection-based commands then act on nothing.
			TreeListHitInfo hi = treeListView.CalcHitInfo(treeListView.PointToClient(Control.MousePosition));
			if (null == hi.Node)
			{
				treeListView.Selection.Clear();
			}
		}

		private void treeListView_MouseDown(object sender, MouseEventArgs e)
		{
			// This is the same hit test as the control's click handler, run on mouse down inside
			// the tree itself.
			TreeListHitInfo hi = treeListView.CalcHitInfo(treeListView.PointToClient(Control.MousePosition));
			if (null == hi.Node)
			{
				treeListView.Selection.Clear();
			}
		}		
	}
}
