namespace Sage.EstMeansTransform
{
	using Sage.EstBusinessObjects;
	using Sage.EstBusinessObjects.Pei ;
	using Sage.EstBusinessObjects.Pes ;
	using Sage.EstBusinessObjects.Pwa;

	namespace Shared
	{
		/// <summary>
		/// Class that serves as a container for the business objects
		/// that we are going to deal with.
		/// </summary>
		/// <remarks>
		/// The reason we need this is that many of the methods of other classes
		/// need to get access to the business objects and used to get them passed
		/// to their as parameters. The problem is that we move the this way too much variables
		/// in parameters. The use of this class insures that there is only one parameter that
		/// we need to pass
		/// </remarks>
		public class MeansBusinessObjs
		{
			/// <summary>
			/// Every table starts as an empty instance, so a fresh container never hands out null;
			/// only the setters below can put null in.
			/// </summary>
			private PesWindowsExclusiveDataTable	m_windowsExclusiveTable = new PesWindowsExclusiveDataTable() ;
			private PesGeneralDataTable				m_generalTable			= new PesGeneralDataTable() ;
			private PesWBSDataTable					m_wbsTable				= new PesWBSDataTable() ;
			private PesAddonDataTable				m_addonTable			= new PesAddonDataTable() ;
			private PwaModelLineDataTable			m_modelLineTable		= new PwaModelLineDataTable() ;
			private PwaAssemblyDetailDataTable		m_assemblyDetailsTable	= new PwaAssemblyDetailDataTable() ;
			private PwaItemTableDetailDataTable		m_itemTableDetailsTable = new PwaItemTableDetailDataTable() ;
			private PeiCCIDetailDataTable			m_cciDetailsTable		= new PeiCCIDetailDataTable() ;
			/// <summary>
			/// Item and phase tables come in original and transformed pairs of the same type, so
			/// the source rows stay untouched while the converted copies are built beside them.
			/// </summary>
			private PeiItemDataTable				m_originalItemTable		= new PeiItemDataTable() ;
			private PeiItemDataTable				m_transformedItemTable	= new PeiItemDataTable() ;
			private PesPhaseDataTable				m_originalPhaseTable	= new PesPhaseDataTable() ;
			private PesPhaseDataTable				m_transformedPhaseTable	= new PesPhaseDataTable() ;

			/// <summary>
			/// Constructor.
			/// </summary>
			public MeansBusinessObjs ( )
			{
				// Nothing to do here, everything is taken care in member variables initialization.
			}

			/// <summary>
			/// Empties every table's rows but keeps the table objects, so references held elsewhere
			/// stay valid. The null checks cover tables replaced with null through a setter.
			/// </summary>
			public void Clear ( )
			{
				if ( WindowsExclusiveTable != null )
					WindowsExclusiveTable.Clear() ;
				if ( GeneralTable != null )
					GeneralTable.Clear() ;
				if ( WbsTable != null )
					WbsTable.Clear() ;
				if ( AddonTable != null )
					AddonTable.Clear() ;
				if ( ModelLineTable != null )
					ModelLineTable.Clear() ;
				if ( AssemblyDetailsTable != null )
					AssemblyDetailsTable.Clear() ;
				if ( ItemTableDetailsTable != null )
					ItemTableDetailsTable.Clear() ;
				if ( CciDetailsTable != null )
					CciDetailsTable.Clear() ;
				if ( OriginalItemTable != null )
					OriginalItemTable.Clear() ;
				if ( TransformedItemTable != null )
					TransformedItemTable.Clear() ;
				if ( OriginalPhaseTable != null )
					OriginalPhaseTable.Clear() ;
				if ( TransformedPhaseTable != null )
					TransformedPhaseTable.Clear() ;
			}

			/// <summary>
			/// The setters swap in a whole table object. Code holding the old instance keeps seeing
			/// the old rows, and Clear acts only on the instance set at the time of the call.
			/// </summary>
			public PesWindowsExclusiveDataTable WindowsExclusiveTable
			{
				get {return m_windowsExclusiveTable ;}
				set {m_windowsExclusiveTable = value ;}
			}
			public PesGeneralDataTable GeneralTable
			{
				get {return m_generalTable ;}
				set {m_generalTable = value ;}
			}
			public PesWBSDataTable WbsTable
			{
				get {return m_wbsTable ;}
				set {m_wbsTable = value ;}
			}
			public PesAddonDataTable AddonTable
			{
				get {return m_addonTable ;}
				set {m_addonTable = value ;}
			}
			public PwaModelLineDataTable ModelLineTable
			{
				get {return m_modelLineTable ;}
				set {m_modelLineTable = value ;}
			}
			public PwaAssemblyDetailDataTable AssemblyDetailsTable
			{
				get {return m_assemblyDetailsTable ;}
				set {m_assemblyDetailsTable = value ;}
			}

			public PwaItemTableDetailDataTable ItemTableDetailsTable
			{
				get {return m_itemTableDetailsTable ;}
				set {m_itemTableDetailsTable = value ;}
			}
			public PeiCCIDetailDataTable CciDetailsTable
			{
				get {return m_cciDetailsTable ;}
				set {m_cciDetailsTable = value ;}
			}
			public PeiItemDataTable OriginalItemTable
			{
				get {return m_originalItemTable ;}
				set {m_originalItemTable = value ;}
			}
			public PeiItemDataTable TransformedItemTable
			{
				get {return m_transformedItemTable ;}
				set {m_transformedItemTable = value ;}
			}
			public PesPhaseDataTable OriginalPhaseTable
			{
				get {return m_originalPhaseTable ;}
				set {m_originalPhaseTable = value ;}
			}
			public PesPhaseDataTable TransformedPhaseTable
			{
				get {return m_transformedPhaseTable ;}
				set {m_transformedPhaseTable = value ;}
			}
		}
	}
}
