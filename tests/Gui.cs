using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// Runs the GUI tests on one thread, as a program's forms live on one, and answers the modal
	/// dialogs they open.
	/// </summary>
	public static class Gui
	{
		private static readonly object gate = new object();
		private static Thread thread;
		private static Action work;
		private static readonly AutoResetEvent ready = new AutoResetEvent(false);
		private static readonly AutoResetEvent done = new AutoResetEvent(false);
		private static Exception failure;

		/// <summary>
		/// Runs the action on the GUI thread and rethrows what it throws.
		/// </summary>
		public static void Run(Action action)
		{
			lock (gate)
			{
				if (thread == null)
				{
					thread = new Thread(Loop) { IsBackground = true };
					thread.SetApartmentState(ApartmentState.STA);
					thread.Start();
				}
				work = action;
				failure = null;
				ready.Set();
				done.WaitOne();
				if (failure != null)
					throw new Exception("GUI action failed", failure);
			}
		}

		private static void Loop()
		{
			while (true)
			{
				ready.WaitOne();
				try { work(); }
				catch (Exception e) { failure = e; }
				done.Set();
			}
		}

		/// <summary>
		/// The one control of that name under the parent, at any depth.
		/// </summary>
		public static T Find<T>(Control parent, string name) where T : Control
		{
			Control[] found = parent.Controls.Find(name, true);
			Assert.Single(found);
			return (T)found[0];
		}

		/// <summary>
		/// Every node of the tree, parents before their children.
		/// </summary>
		public static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
		{
			foreach (TreeNode node in nodes)
			{
				yield return node;
				foreach (TreeNode child in Nodes(node.Nodes))
					yield return child;
			}
		}

		/// <summary>
		/// Lets the message loop run for a while, so that loads, timers and paints happen.
		/// </summary>
		public static void Pump(int milliseconds = 100)
		{
			DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
			do
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
			while (DateTime.Now < end);
		}

		/// <summary>
		/// Answers the next modal dialog of type T: the handler acts on it (it may set its
		/// DialogResult), then it is closed with the result the handler left, or Cancel.
		/// </summary>
		public static void Answer<T>(Action<T> handler) where T : Form
		{
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
				{
					T dialog = form as T;
					if (dialog != null && dialog.Modal && dialog.Visible)
					{
						timer.Stop();
						timer.Dispose();
						handler(dialog);
						if (dialog.DialogResult == DialogResult.None)
							dialog.DialogResult = DialogResult.Cancel;
						return;
					}
				}
			};
			timer.Start();
		}
	}
}
