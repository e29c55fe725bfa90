/*
 * Wraps a PervasiveDataFile in a designer Component so that a form can hold one current data file
 * and learn when it is replaced. SetDataFile swaps the held file and raises DataFileChanged only
 * when a different instance is passed, and DatabaseFile reads that file back.
 */
using System;
using System.ComponentModel;

using Sage.EstPervasiveDriver;

namespace Sage.EstPervasiveDriverUtils
{
	public class PervasiveDataFileComponent : Component
	{
		#region Members
		private IContainer          components;
		private PervasiveDataFile   m_pervasiveDataFile = new PervasiveDataFile();

		public event EventHandler	DataFileChanged;
		#endregion

		#region Constructors
		public PervasiveDataFileComponent()
		{
			InitializeComponent();
		}

		public PervasiveDataFileComponent(IContainer container)
		{
			container.Add(this);

			InitializeComponent();
		}
		#endregion

		#region Component
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
		}
		#endregion

		#region Methods
		public void SetDataFile(PervasiveDataFile pervasiveDataFile)
		{
			// The check compares references, so passing the instance already held raises no event.
			if(m_pervasiveDataFile != pervasiveDataFile)
			{
				m_pervasiveDataFile = pervasiveDataFile;
				if(DataFileChanged != null)
				{
					DataFileChanged(this, EventArgs.Empty);
				}
			}
		}
		#endregion

		#region Properties
		public PervasiveDataFile DatabaseFile
		{
			get
			{
				return m_pervasiveDataFile;
			}
		}
		#endregion
	}
}
