/*
 * Shows a borderless, topmost strip at the top of the screen's working area that slides open when
 * the global mouse comes near it and slides shut when the mouse leaves. The strip holds a row of
 * tool buttons and a preview area. ToolPanel keeps a registry of tools by name and a map from
 * shortcuts to tools, both guarded by lock(this). It attaches global mouse, key and display
 * handlers when a tool is added and detaches them when the last tool is removed. Every change to
 * the form is queued through the form's executor, so registry updates happen at once and the
 * matching form changes happen later.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using dk.welvelio.Log;
using dk.dalvilix.GUI;
using dk.dalvilix.Lib;
using dk.dalvilix.Lib.Drawing;
using dk.dalvilix.Lib.Math;
using dk.dalvilix.Job;
using Gma.UserActivityMonitor;
using Microsoft.Win32;
using SentinelLib.Util;
using Transitions;
using Keys = System.Windows.Forms.Keys;

namespace SentinelLib.ToolPanel
{
	public class ToolPanel : Disposable
	{

		#region Scope
		//scope of the first 16 bits - unused
		public static int scShift = 0x10000;
		/// <summary>
		/// These sit in the bits above the low 16, next to scShift, and match the Control and Alt
		/// modifier bits of Keys, so they can be ORed onto a key code.
		/// </summary>
		public static int scCtrl = 0x20000;
		public static int scAlt = 0x40000;
		#endregion
		#region Form
		/// <summary>
		/// Paints its background in the transparency key so only its panels show. It switches
		/// between minimized and shown by animating Height, and pins itself to the top-left or
		/// top-right corner of the working area.
		/// </summary>
		public class ToolsForm : Form
		{
			const int MinWidth = 400;
			const int MinButtonPanelHeight = 40;
			static Margin ScreenMargin = new Margin(left: 0, top: -10);
			private const int sizeanimationtime = 200;

			/// <summary>
			/// Layout entry for one button. AlignRight packs it from the right edge. Priority, when
			/// set, takes the place of insertIdx as the sort key. insertIdx is given by AddControl
			/// and also breaks ties.
			/// </summary>
			public class ControlInfo
			{
				public Control Ctrl { get; private set; }
				public bool AlignRight { get; private set; }
				public long? Priority { get; private set; }
				public ControlInfo(Control ctrl, bool alignright = false, long? priority = null)
				{
					Ctrl = ctrl;
					AlignRight = alignright;
					Priority = priority;
				}
				internal long insertIdx { get; set; }

			}

			/// <summary>
			/// Drives ActiveArea, which panels are visible and the target height. StartShow and
			/// StartHide switch it as the mouse moves, and HideNow forces minimized.
			/// </summary>
			ToolFormState state = ToolFormState.minimized;

			private Panel ButtonPanel;
			private Panel PreviewPanel;
			private ToolPanelActivationPanel ActivationPanel;
			private bool _UseActivationPanel = false;
			public bool UseActivationPanel
			{
				get { return _UseActivationPanel; }
				// DoRefresh runs only on a real change, so setting the same value again does not
				// restart the animation.
				set
				{
					if (value != _UseActivationPanel)
					{
						_UseActivationPanel = value;
						DoRefresh();
					}
				}
			}
			
			public ToolsForm()
			{
				DoubleBuffered = true;
				this.Visible = false;
				ShowInTaskbar = false;
				ShowIcon = Type.GetType("Mono.Runtime") != null; // Mono frames a form without icon (3 px): collapsed, its client height went negative and painting threw
				StartPosition = FormStartPosition.Manual;
				
				TransparencyKey = Sentinel.Constants.TransparencyKey;
				FormBorderStyle = FormBorderStyle.None;
				TopMost = true;
				BackColor = TransparencyKey;
				//opacity er på ikke-maskerede felter. Er altid 1
				Opacity = 1.0;
				ButtonPanel = new Panel();
				ButtonPanel.Height = MinButtonPanelHeight;
				ButtonPanel.Dock = DockStyle.Top;
				ButtonPanel.BackColor = SystemColors.ActiveCaption;
				ButtonPanel.BorderStyle = BorderStyle.FixedSingle;
				
				ActivationPanel = new ToolPanelActivationPanel();
				ActivationPanel.Dock = DockStyle.Bottom;
				
				PreviewPanel = new Panel();
				PreviewPanel.Dock = DockStyle.Fill;
				PreviewPanel.BackColor = SystemColors.Control;
				// PreviewPanel is added first so its Fill dock takes only the space that the top
				// ButtonPanel and the bottom ActivationPanel leave.
				Controls.Add(PreviewPanel);
				Controls.Add(ButtonPanel);
				Controls.Add(ActivationPanel);
				MinimumSize = new Size(MinWidth,0);
				Height = 0;
				Width = MinWidth;
				// The window exists from construction, before it is ever shown, and
				// RefreshPosition next reads Screen.FromControl(this).
				CreateHandle();
				
				RefreshPosition();
				DoRefresh();
			}

			
			private const int activemargin = 10;
			private const int collapsedheight = 1;

			/// <summary>
			/// The mouse must be here for the form to open or stay open: the bounds grown by
			/// activemargin on every side. While minimized the area shrinks to a strip at the top.
			/// For example, a minimized form 400 wide at 0,0 inflates to -10,-10, 420 wide. Without
			/// the tab it becomes 11 high (bottom 1) and 310 wide (right 300). With the tab it
			/// spans X 0 to 40 with bottom 15.
			/// </summary>
			Rectangle ActiveArea
			{
				get
				{
					var ar = Bounds;
					ar.Inflate(new Size(activemargin, activemargin));
					if (state == ToolFormState.minimized)
					{
						if (_UseActivationPanel)
						{
							ar.Height = ToolPanelActivationPanel.height + activemargin;
							ar.X += activemargin;
							ar.Width = ToolPanelActivationPanel.width;
						}
						else
						{
							ar.Height = collapsedheight + activemargin;
							ar.Width -= 100 + activemargin;
						}
					}
					return ar;
				}
			}

			private bool _ShowLeft = true;
			public bool ShowLeft { get { return _ShowLeft; } set { if (value != _ShowLeft) { _ShowLeft = value; RefreshPosition(); } } }
			/// <summary>
			/// Places the form at the top of the working area, flush left or flush right. It must
			/// run after Width changes, which RecalcPositions does.
			/// </summary>
			public void RefreshPosition()
			{
				var scr = Screen.FromControl(this);
				Top = scr.WorkingArea.Top;
				Left = _ShowLeft
				       	? scr.WorkingArea.Left
				       	: scr.WorkingArea.Right - this.Width;
			}

			/// <summary>
			/// The point is mapped from physical to virtual coordinates through ScreenEx, falling
			/// back to 0,0 when no screen is found. The test checks the horizontal range and only
			/// the bottom edge, so a point above the area counts as inside. Each call starts at
			/// most one transition.
			/// </summary>
			public void GlobalMousePositionChanged(Point globallocation)
			{
				var ct = ScreenEx.PhysicalPoint2ScreenEx(globallocation, screenmargin: ScreenMargin);
				var nt = ct?.Physical2VirtualPoint(globallocation);
				
				var t = nt ?? new Point(0, 0);

				var ar = ActiveArea;
				var contained = (ar.Left <= t.X && t.X <= ar.Right && t.Y <= ar.Bottom);

				if (contained && state != ToolFormState.shown)
				{
					StartShow();
					return;
				}
				if(!contained && state != ToolFormState.minimized)
				{
					StartHide();
					return;
				}
			}

			public Control Preview { get; private set; }
			/// <summary>
			/// Swapping in the same control does nothing, and null clears the preview. DoRefresh
			/// follows because the preview's height or dock sets the shown height.
			/// </summary>
			public void SetPreview(Control preview)
			{
				if (preview != this.Preview)
				{
					if (Preview != null)
					{
						PreviewPanel.Controls.Remove(Preview);
						Preview = null;
					}
					if (preview != null)
					{
						Preview = preview;
						PreviewPanel.Controls.Add(Preview);
					}
					DoRefresh();
				}
			}

			/// <summary>
			/// Adding a control again replaces its info and gives it a new insertIdx, but it is
			/// added to ButtonPanel only once.
			/// </summary>
			public void AddControl(ControlInfo ctrlInfo)
			{
				ctrlInfo.insertIdx = nextidx.Increment();
				var exists = controls.ContainsKey(ctrlInfo.Ctrl);
				controls[ctrlInfo.Ctrl] = ctrlInfo;
				RecalcPositions();
				if (!exists) ButtonPanel.Controls.Add(ctrlInfo.Ctrl);
				DoRefresh();
			}
			/// <summary>
			/// A control that is not registered is ignored, but DoRefresh still runs.
			/// </summary>
			public void RemoveControl(Control c)
			{
				if (controls.ContainsKey(c))
				{
					ButtonPanel.Controls.Remove(c);
					controls.Remove(c);
					RecalcPositions();
				}
				DoRefresh();
			}
			/// <summary>
			/// The form width becomes the sum of the button widths, but never less than MinWidth.
			/// The panel height becomes the tallest button, but never less than
			/// MinButtonPanelHeight, and every button sits at the panel's bottom. Left-aligned
			/// buttons flow from 0 and right-aligned ones from the form width, in sorted order.
			/// Example: A 100 wide (left), B 150 (left) and C 80 (right) total 330, so the width
			/// stays 400 and the buttons land at A 0, B 100, C 320. A Priority of 5 sorts among
			/// controls whose insertIdx is near 5.
			/// </summary>
			private void RecalcPositions()
			{
				var totalwidth = controls.Values.Select(ctinfo => ctinfo.Ctrl.Width).DefaultIfEmpty(0).Sum();
				var maxheight = controls.Values.Select(ctinfo => ctinfo.Ctrl.Height).DefaultIfEmpty(0).Max();
				if (Width < totalwidth) Width = totalwidth;
				if (totalwidth < Width) Width = Math.Max(totalwidth, MinWidth);
				RefreshPosition();
				if (ButtonPanel.Height < maxheight) ButtonPanel.Height = maxheight;
				if (maxheight < ButtonPanel.Height) ButtonPanel.Height = Math.Max(maxheight, MinButtonPanelHeight);
				var left = 0;
				var right = this.Width;
				foreach (var ctrlInfo in controls.Values.OrderBy(ct=>ct.Priority??ct.insertIdx).ThenBy(ct=>ct.insertIdx))
				{
					ctrlInfo.Ctrl.Top = Math.Max(0, ButtonPanel.Height - ctrlInfo.Ctrl.Height);
					if (ctrlInfo.AlignRight)
					{
						right -= ctrlInfo.Ctrl.Width;
						ctrlInfo.Ctrl.Left = right;
					}
					else
					{
						ctrlInfo.Ctrl.Left = left;
						left += ctrlInfo.Ctrl.Width;
					}
				}
			}

			/// <summary>
			/// Keyed by the control itself, so each button has exactly one layout entry.
			/// </summary>
			Dictionary<Control, ControlInfo> controls = new Dictionary<Control, ControlInfo>();

			ThreadSafeLong nextidx = new ThreadSafeLong(1);
			
			/// <summary>
			/// Collapses at once instead of sliding. Height is set directly: to the tab's height
			/// when the tab is in use and there are buttons, otherwise 0.
			/// </summary>
			public void HideNow()
			{
				state = ToolFormState.minimized;
				var optionoder = UseActivationPanel && state != ToolFormState.shown && controls.Any();
				Height = optionoder ? ActivationPanel.Height : 0;
				// A slide still running would go on past this; a new run on Height replaces it.
				Transition.run(this, "Height", Height, new TransitionType_EaseInEaseOut(1));
			}
			
			private void DoRefresh()
			{
				BeginResize();
			}

			/// <summary>
			/// The target height while minimized is the tab height, or 0. While shown it is the
			/// button panel height plus the preview height, or the full working-area height when
			/// the preview docks Fill, Left or Right. Example: a panel 40 high with a top-docked
			/// preview 200 high gives 240. The form is made visible even when the target is 0.
			/// </summary>
			private void BeginResize()
			{
				Visible = true;
				var optionoder = UseActivationPanel && state != ToolFormState.shown && controls.Any();
				var btnh = optionoder ? ActivationPanel.Height : 0;
				ButtonPanel.Visible = state == ToolFormState.shown;
				ActivationPanel.Visible = optionoder;
				if (state == ToolFormState.shown)
				{
					btnh = ButtonPanel.Height;
					if (Preview != null)
					{
						if (Preview.Dock == DockStyle.Fill
							|| Preview.Dock == DockStyle.Right
							|| Preview.Dock == DockStyle.Left)
							btnh = Screen.FromControl(this).WorkingArea.Height;
						else
						{
							btnh += Preview.Height;
						}
					}
				}

				// Height is animated over the size animation time rather than set, so
				// the form slides open or shut.
				Transition.run(this, "Height", btnh, new TransitionType_EaseInEaseOut(sizeanimationtime));
			}

			void StartShow()
			{
				state = ToolFormState.shown;
				Visible = true;
				DoRefresh();
			}
			void StartHide()
			{
				state = ToolFormState.minimized;
				DoRefresh();
			}
		}

		#endregion Form

		#region Activation Panel
		
		/// <summary>
		/// A small tab at the bottom edge of the collapsed form. It is 4 px larger than the drawn
		/// shape on each axis (44 by 19) to leave room for the shadow.
		/// </summary>
		private class ToolPanelActivationPanel : Panel
		{
			public ToolPanelActivationPanel()
			{
				Height = height + 4;
				Width = width + 4;
				BackColor = Sentinel.Constants.TransparencyKey;
				Click += new EventHandler(ToolPanelActivationPanel_Click);

			}

			void ToolPanelActivationPanel_Click(object sender, EventArgs e)
			{
				global::dk.dalvilix.Status.StatusPopup.ShowInformation("KLIK");
			}

			/// <summary>
			/// These brushes and the pen are static, so every instance shares them.
			/// </summary>
			public static Brush lg = new SolidBrush(Color.Gray);
			public static Brush r = new SolidBrush(Color.FromArgb(73,107,103));
			public static Brush ws = new SolidBrush(Color.WhiteSmoke);
			public static Pen p = new Pen(Color.Black);

			private const int shadow = 3;
			private const int cornerradius = 10;
			private const int diameter = cornerradius*2;
			public const int width = 40;
			public const int height = 15;
			private const int border = 3;
			private const int dborder = border * 2;
			/// <summary>
			/// Paints in layers, each rounded shape being two circles and two rectangles: first a
			/// gray shadow offset by the shadow size, then the white-smoke body, then the colored
			/// inner fill. A black outline is drawn last down both sides and around the bottom
			/// corners, leaving the top edge open.
			/// </summary>
			protected override void OnPaint(PaintEventArgs e)
			{
				base.OnPaint(e);
				Graphics g = e.Graphics;
				const int c = diameter; 
				g.FillEllipse(lg, shadow, -shadow + 1, diameter, diameter);
				g.FillEllipse(lg, width - diameter + shadow, -shadow + 1, diameter, diameter);
				g.FillRectangle(lg, new Rectangle(shadow, 0, width, height - cornerradius + shadow));
				g.FillRectangle(lg, new Rectangle(shadow + cornerradius, height - cornerradius + shadow, width - diameter, cornerradius));

				g.FillEllipse(ws, 0, height - c, c, c);
				g.FillEllipse(ws, width - c, height - c, c, c);
				g.FillRectangle(ws, new Rectangle(0, 0, width, height - cornerradius));
				g.FillRectangle(ws, new Rectangle(cornerradius, height - cornerradius, width - diameter, cornerradius));
				
				g.FillEllipse(r, shadow, -shadow+1, diameter - 6, diameter - 6);
				g.FillEllipse(r, width - diameter + shadow, -shadow + 1, diameter - 6, diameter - 6);
				g.FillRectangle(r, new Rectangle(shadow, 0, width - dborder, height - cornerradius));
				g.FillRectangle(r, new Rectangle(cornerradius, height - cornerradius, width - diameter, cornerradius - shadow));


				g.DrawLine(p, new Point(0, 0), new Point(0, height - cornerradius));
				g.DrawArc(p, new Rectangle(0, height - diameter, diameter, diameter), (float) (180), (float) (-90));
				g.DrawLine(p, new Point(cornerradius, height), new Point(width - cornerradius, height));
				g.DrawArc(p, new Rectangle(width - diameter, height - diameter, diameter, diameter), (float)(90),(float) (-90));
				g.DrawLine(p, new Point(width, height - cornerradius), new Point(width, 0));



			}
		}
		#endregion

		#region Vars
		/// <summary>
		/// Set to null by FreeManaged, after which the dispatch helpers report that nothing was
		/// queued.
		/// </summary>
		ToolsForm form;
		Dictionary<string, ITool> tools = new Dictionary<string, ITool>();
		/// <summary>
		/// Stores the exact delegate given to MouseEnter so RemoveTool can unsubscribe it.
		/// </summary>
		Dictionary<ITool, EventHandler> mouseenterevent = new Dictionary<ITool, EventHandler>();
		/// <summary>
		/// Maps each shortcut to the tools that declare it. Empty sets are removed so no entry is
		/// left behind.
		/// </summary>
		Dictionary<Shortcut, HashSet<ITool>> HotKeys = new Dictionary<Shortcut, HashSet<ITool>>();
		/// <summary>
		/// HookEvents and UnhookEvents act only when TrySet on this flag reports success.
		/// </summary>
		private ThreadSafeBool hooked = new ThreadSafeBool(false);
		private ThreadSafeLong checking = new ThreadSafeLong(0);
		private ThreadSafeLong called = new ThreadSafeLong(0);
		/// <summary>
		/// The latest mouse point. It is read after a check to see whether the mouse has moved
		/// since.
		/// </summary>
		private Point lastposition = new Point(0,0);
		#endregion
		#region Override
		public ToolPanel()
		{
			form = new ToolsForm();
		}

		/// <summary>
		/// Any failure while subscribing is logged and not thrown.
		/// </summary>
		private void HookEvents()
		{
			lock (this)
			{
				if (hooked.TrySet(true))
				{
					try
					{
						HookManager.MouseMove += HookManager_MouseMove;
						HookManager.DisplaySettingsChanged +=
							HookManager_DisplaySettingsChanged;
						HookManager.KeyDown +=
							HookManager_KeyDown;

					}
					catch (Exception ex)
					{
						Logs.doTryLog("Unexpected error in ToolPanel.HookEvents " + ex.Message, LogSeverity.Error);
					}
				}
			}
		}
		private void UnhookEvents()
		{
			lock (this)
			{
				if (hooked.TrySet(false))
				{
					try
					{
						HookManager.MouseMove -= HookManager_MouseMove;
						HookManager.DisplaySettingsChanged -=
							HookManager_DisplaySettingsChanged;
						HookManager.KeyDown -=
							HookManager_KeyDown;
					}
					catch (Exception ex)
					{
						Logs.doTryLog("Unexpected error in ToolPanel.UnhookEvents " + ex.Message, LogSeverity.Error);
					}
				}
			}
		}

		#endregion
		#region Properties
		/// <summary>
		/// The getter reads the form directly, while the setter is queued on the form's thread.
		/// </summary>
		public bool ShowLeft { get { return form.ShowLeft; } set { this.DoInToolPanelThread(toolsform => toolsform.ShowLeft = value); } }

		#endregion
		#region Threadhandling

		public bool DoInToolThread(Action action, bool forceasync = false)
		{
			return DoInToolPanelThread(toolsform => action(), forceasync: forceasync);
		}
		public IAsyncRes<T> DoInToolThread<T>(Func<T> func, bool forceasync = false)
		{
			return this.DoInToolPanelThread(toolsform => func(), forceasync: forceasync);
		}
		#endregion

		#region Static Tool Methods
		
		public List<ITool> Tools { get { return tools.Values.ToList(); } }
		public ITool this[string name]
		{
			get
			{
				lock (this)
				{
					return tools.ContainsKey(name) ? tools[name] : null;
				}
			}
		}
		/// <summary>
		/// The form is copied to a local so the queued action keeps its reference even if
		/// FreeManaged clears the field. A true result means the action was queued, not that it
		/// ran.
		/// </summary>
		private bool DoInToolPanelThread(Action<ToolsForm> action, bool forceasync = false)
		{
			var toolsform = form;
			if (toolsform == null) return false;
			toolsform.Executer().AsyncExec(() => action(toolsform), force: forceasync);
			return true;
		}
		private IAsyncRes<T> DoInToolPanelThread<T>(Func<ToolsForm,T> func, bool forceasync = false)
		{
			var toolsform = form;
			if(toolsform!=null)
				return toolsform.Executer().AsyncExec(() => func(toolsform), force: forceasync);
			return new AsyncRes<T>().SetFailure(new Exception("ToolsForm er ikke oprettet"));
		}
		/// <summary>
		/// A tool with an existing name replaces the old one, which is detached and disposed first.
		/// The registry and shortcuts change at once under the lock. The button, its MouseEnter
		/// preview switch and AfterAttach run later on the form thread.
		/// </summary>
		public void AddTool(ITool tool)
		{
			lock (this)
			{
				if (tools.ContainsKey(tool.Name))
				{
					RemoveTool(tool.Name);
				}
				tools[tool.Name] = tool;
				AddToolHotkeys(tool);
				DoInToolPanelThread(toolsform =>
				                    	{
											if (tool.Ctrl != null)
											{
												toolsform.AddControl(new ToolsForm.ControlInfo(tool.Ctrl));
												mouseenterevent[tool] = (s, e) => toolsform.SetPreview(tool.Preview);
												tool.Ctrl.MouseEnter += mouseenterevent[tool];
											}
											tool.AfterAttach();
				                    	});
				if(tools.Count()>0)
					HookEvents();
			}
		}

		public void RemoveTool(string name)
		{
			lock (this)
			{
				if (tools.ContainsKey(name))
				{
					var tool = tools[name];
					RemoveTool(tool);
				}
			}
		}
		/// <summary>
		/// On the form thread BeforeDetach runs before the button is removed. The preview is
		/// cleared if it belongs to this tool, and the tool is disposed if it is IDisposable.
		/// Events are unhooked once no tools remain.
		/// </summary>
		private void RemoveTool(ITool tool)
		{
			lock (this)
			{
				tools.Remove(tool.Name);
				RemoveToolHotKeys(tool);
				DoInToolPanelThread(toolsform =>
				                    	{
				                    		tool.BeforeDetach();
				                    		if (tool.Preview == toolsform.Preview)
				                    			toolsform.SetPreview(null);
				                    		if (tool.Ctrl != null)
				                    			toolsform.RemoveControl(tool.Ctrl);
											if (mouseenterevent.ContainsKey(tool))
											{
												tool.Ctrl.MouseEnter -= mouseenterevent[tool];
												mouseenterevent.Remove(tool);
											}
				                    		var td = tool as IDisposable;
				                    		if (td != null) td.Dispose();
				                    	});
				if(tools.Count()==0)
					UnhookEvents();
			}
		}
		#endregion
		/// <summary>
		/// A tool whose HotKeys is null registers no shortcuts. The HashSet makes a repeated add
		/// harmless.
		/// </summary>
		private void AddToolHotkeys(ITool tool)
		{
			if (tool.HotKeys != null)
			{
				foreach (var s in tool.HotKeys.Keys)
				{
					if (!HotKeys.ContainsKey(s))
						HotKeys[s] = new HashSet<ITool>();
					HotKeys[s].Add(tool);
				}
			}
		}

		private void RemoveToolHotKeys(ITool tool)
		{
			if (tool.HotKeys != null)
			{
				foreach (var s in tool.HotKeys.Keys)
				{
					if (HotKeys.ContainsKey(s) && HotKeys[s].Contains(tool))
					{
						HotKeys[s].Remove(tool);
						if (!HotKeys[s].Any())
							HotKeys.Remove(s);
					}
				}
			}

		}

		/// <summary>
		/// Each tool's handler is queued on its own with forceasync. At run time the handler is
		/// looked up again, so a tool whose map has since dropped the shortcut, or holds null for
		/// it, is skipped.
		/// </summary>
		private void CallHotKey(Shortcut shortcut)
		{
			if (HotKeys.ContainsKey(shortcut))
				foreach (var tool in HotKeys[shortcut])
				{
					DoInToolPanelThread(form =>
					                    	{
					                    		if (tool.HotKeys != null && tool.HotKeys.ContainsKey(shortcut) && tool.HotKeys[shortcut]!=null)
					                    			tool.HotKeys[shortcut](tool,shortcut);
					                    	}, forceasync:true);	
				}
		}


		private void RemoveAllTools()
		{
			lock (this)
			{
				// ToList copies the tools because RemoveTool changes the dictionary during the
				// loop.
				foreach (var t in tools.Values.ToList())
				{
					RemoveTool(t);
				}
			}
		}

		/// <summary>
		/// Escape hides the form and is still passed on to shortcut dispatch. KeyData carries the
		/// key code plus the modifier bits, so Ctrl+F matches Shortcut.CtrlF.
		/// </summary>
		void HookManager_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Escape)
				HideNow();
			var Shortcut = (Shortcut)e.KeyData;
			CallHotKey(Shortcut);
		}
		private void HideNow()
		{
			DoInToolPanelThread(form => form.HideNow(), forceasync: true);
		}
		void HookManager_DisplaySettingsChanged(object sender, EventArgs e)
		{
			DoInToolPanelThread(form => form.RefreshPosition(), forceasync: true);
		}
		private void HookManager_MouseMove(object sender, MouseEventArgs e)
		{
			// Moves made while a mouse button is down are ignored.
			if (e.Button != MouseButtons.None) return;
			checkvisibility(e.Location);
		}

		/// <summary>
		/// Keeps at most one visibility check in flight. Calls that arrive meanwhile only update
		/// lastposition. When a check ends and the mouse has moved, it runs again with the newest
		/// point. The flag is cleared if the check throws or cannot be queued.
		/// </summary>
		void checkvisibility(Point globalLocation)
		{
			called.Increment();
			lastposition = globalLocation;
			
			if (checkingVisibility.TrySet(true))
			{
				checking.Increment();
				if (!DoInToolPanelThread(toolsform =>
				{
					try
					{
						toolsform.GlobalMousePositionChanged(globalLocation);
						checkingVisibility.Value = false;
						if(lastposition != globalLocation)
							checkvisibility(lastposition);
					}
					catch (Exception)
					{
						checkingVisibility.Value = false;
					}
				}, forceasync: true))
					checkingVisibility.Value = false;
			}
		}

		//Til at tjekke at vi ikke kalder vores checkvisibility dollimusse	
		ThreadSafeBool checkingVisibility = new ThreadSafeBool(false);

		#region overrides

		/// <summary>
		/// Unhooks first so no new events arrive, then queues removal of every tool and closing of
		/// the form. Clearing form makes later dispatch calls fail fast.
		/// </summary>
		public override void FreeManaged()
		{
			lock (this)
			{
				UnhookEvents();
				RemoveAllTools();
				DoInToolPanelThread(toolsform => toolsform.Close());
				form = null;
			}
		}

		public override void FreeUnmanaged()
		{
		}
		#endregion

	}
}
