using System;
using System.Collections;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Data;
using Sage.EstPervasiveDriver.Record;
using System.Diagnostics.CodeAnalysis;
namespace Sage.EstBusinessObjects.Pee
{
	/// <summary>
	///Represents the strongly named DataTable class.
	///</summary>
	public partial class PeeItemDataTable : DataTable, IEnumerable, IPervasiveRecord
	{
		public partial class ItemRow : DataRow
		{
/// <summary>
            /// Gets/Sets the &apos;labor charge&apos; field.
/// </summary>
			public double Laorg
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.LAORGColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'LAORGColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.LAORGColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;labor overhead&apos; field.
/// </summary>
			public double Lpdorg
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.LPDORGColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'LPDORGColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.LPDORGColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;normal labor direct profit&apos; field.
/// </summary>
			public double Lnorndp
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.LNORNDPColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'LNORNDPColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.LNORNDPColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;labor cost to customer&apos; field.
/// </summary>
			public double Lcci
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.LCCIColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'LCCIColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.LCCIColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;material waste included&apos; field.
/// </summary>
			public bool Mwaste
			{
				get
				{
					try
					{
						return (bool)this[this.tablePeeItemDataTable.MWASTEColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'MWASTEColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.MWASTEColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;makeup cost factor&apos; field.
/// </summary>
			public double Mcf
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.MCFColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'MCFColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.MCFColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;makeup customer factor md&apos; field.
/// </summary>
			public string Mcfmd
			{
				get
				{
					try
					{
						return (string)this[this.tablePeeItemDataTable.MCFMDColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'MCFMDColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.MCFMDColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;makeup unit of measure&apos; field.
/// </summary>
			public string Munit
			{
				get
				{
					try
					{
						return (string)this[this.tablePeeItemDataTable.MUNITColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'MUNITColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.MUNITColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;makeup round direction&apos; field.
/// </summary>
			public string Mrndir
			{
				get
				{
					try
					{
						return (string)this[this.tablePeeItemDataTable.MRNDIRColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'MRNDIRColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.MRNDIRColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;makeup round unit&apos; field.
/// </summary>
			public double Mrnunt
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.MRNUNTColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'MRNUNTColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.MRNUNTColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;makeup unit price x $1K&apos; field.
/// </summary>
			public double Mprice
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.MPRICEColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'MPRICEColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.MPRICEColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;makeup amount x $1K&apos; field.
/// </summary>
			public double Mamt
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.MAMTColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'MAMTColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.MAMTColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;makeup amount included&apos; field.
/// </summary>
			public ushort Mincl
			{
				get
				{
					try
					{
						return (ushort)this[this.tablePeeItemDataTable.MINCLColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'MINCLColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.MINCLColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;makeup lump&apos; field.
/// </summary>
			public bool Mlump
			{
				get
				{
					try
					{
						return (bool)this[this.tablePeeItemDataTable.MLUMPColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'MLUMPColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.MLUMPColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;makeup sales category&apos; field.
/// </summary>
			public ushort Msc
			{
				get
				{
					try
					{
						return (ushort)this[this.tablePeeItemDataTable.MSCColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'MSCColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.MSCColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;makeup taxable&apos; field.
/// </summary>
			public bool Mtax
			{
				get
				{
					try
					{
						return (bool)this[this.tablePeeItemDataTable.MTAXColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'MTAXColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.MTAXColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;makeup job cost phase&apos; field.
/// </summary>
			public string Mjcphs
			{
				get
				{
					try
					{
						return (string)this[this.tablePeeItemDataTable.MJCPHSColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'MJCPHSColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.MJCPHSColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;makeup job cost category&apos; field.
/// </summary>
			public string Mjccat
			{
				get
				{
					try
					{
						return (string)this[this.tablePeeItemDataTable.MJCCATColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'MJCCATColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.MJCCATColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;makeup use taxjur&apos; field.
/// </summary>
			public string Mutjc
			{
				get
				{
					try
					{
						return (string)this[this.tablePeeItemDataTable.MUTJCColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'MUTJCColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.MUTJCColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;makeup type&apos; field.
/// </summary>
			public string Mtyp
			{
				get
				{
					try
					{
						return (string)this[this.tablePeeItemDataTable.MTYPColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'MTYPColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.MTYPColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;makeup pur&apos;s overhead&apos; field.
/// </summary>
			public double Mporg
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.MPORGColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'MPORGColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.MPORGColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;makeup admin overhead&apos; field.
/// </summary>
			public double Maorg
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.MAORGColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'MAORGColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.MAORGColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;makeup overhead&apos; field.
/// </summary>
			public double Mpdorg
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.MPDORGColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'MPDORGColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.MPDORGColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;makeup normal net direct profit&apos; field.
/// </summary>
			public double Mnorndp
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.MNORNDPColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'MNORNDPColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.MNORNDPColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;makeup customer charge&apos; field.
/// </summary>
			public double Mcci
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.MCCIColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'MCCIColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.MCCIColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;material waste included&apos; field.
/// </summary>
			public bool Swaste
			{
				get
				{
					try
					{
						return (bool)this[this.tablePeeItemDataTable.SWASTEColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'SWASTEColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.SWASTEColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;stock cost factor&apos; field.
/// </summary>
			public double Scf
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.SCFColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'SCFColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.SCFColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;stock cost factor md&apos; field.
/// </summary>
			public string Scfmd
			{
				get
				{
					try
					{
						return (string)this[this.tablePeeItemDataTable.SCFMDColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'SCFMDColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.SCFMDColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;stock unit of measure&apos; field.
/// </summary>
			public string Sunit
			{
				get
				{
					try
					{
						return (string)this[this.tablePeeItemDataTable.SUNITColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'SUNITColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.SUNITColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;stock round direction&apos; field.
/// </summary>
			public string Srndir
			{
				get
				{
					try
					{
						return (string)this[this.tablePeeItemDataTable.SRNDIRColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'SRNDIRColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.SRNDIRColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;stock round unit&apos; field.
/// </summary>
			public double Srnunt
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.SRNUNTColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'SRNUNTColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.SRNUNTColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;stock unit price x $1K&apos; field.
/// </summary>
			public double Sprice
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.SPRICEColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'SPRICEColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.SPRICEColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;stock amount x $1K&apos; field.
/// </summary>
			public double Samt
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.SAMTColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'SAMTColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.SAMTColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;stock amount included&apos; field.
/// </summary>
			public ushort Sincl
			{
				get
				{
					try
					{
						return (ushort)this[this.tablePeeItemDataTable.SINCLColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'SINCLColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.SINCLColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;stock lump&apos; field.
/// </summary>
			public bool Slump
			{
				get
				{
					try
					{
						return (bool)this[this.tablePeeItemDataTable.SLUMPColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'SLUMPColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.SLUMPColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;stock sales category&apos; field.
/// </summary>
			public ushort Ssc
			{
				get
				{
					try
					{
						return (ushort)this[this.tablePeeItemDataTable.SSCColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'SSCColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.SSCColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;stock taxable&apos; field.
/// </summary>
			public bool Stax
			{
				get
				{
					try
					{
						return (bool)this[this.tablePeeItemDataTable.STAXColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'STAXColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.STAXColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;stock job cost phase&apos; field.
/// </summary>
			public string Sjcphs
			{
				get
				{
					try
					{
						return (string)this[this.tablePeeItemDataTable.SJCPHSColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'SJCPHSColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.SJCPHSColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;stock job cost category&apos; field.
/// </summary>
			public string Sjccat
			{
				get
				{
					try
					{
						return (string)this[this.tablePeeItemDataTable.SJCCATColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'SJCCATColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.SJCCATColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;stock use taxjur&apos; field.
/// </summary>
			public string Sutjc
			{
				get
				{
					try
					{
						return (string)this[this.tablePeeItemDataTable.SUTJCColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'SUTJCColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.SUTJCColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;stock type&apos; field.
/// </summary>
			public string Styp
			{
				get
				{
					try
					{
						return (string)this[this.tablePeeItemDataTable.STYPColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'STYPColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.STYPColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;stock pur&apos;s overhead&apos; field.
/// </summary>
			public double Sporg
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.SPORGColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'SPORGColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.SPORGColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;stock admin overhead&apos; field.
/// </summary>
			public double Saorg
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.SAORGColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'SAORGColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.SAORGColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;stock overhead&apos; field.
/// </summary>
			public double Spdorg
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.SPDORGColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'SPDORGColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.SPDORGColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;stock normal net direct profit&apos; field.
/// </summary>
			public double Snorndp
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.SNORNDPColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'SNORNDPColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.SNORNDPColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;stock customer charge&apos; field.
/// </summary>
			public double Scci
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.SCCIColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'SCCIColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.SCCIColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;extension waste included&apos; field.
/// </summary>
			public bool Ewaste
			{
				get
				{
					try
					{
						return (bool)this[this.tablePeeItemDataTable.EWASTEColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'EWASTEColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.EWASTEColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;extension cost factor&apos; field.
/// </summary>
			public double Ecf
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.ECFColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'ECFColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.ECFColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;extension cost factor md&apos; field.
/// </summary>
			public string Ecfmd
			{
				get
				{
					try
					{
						return (string)this[this.tablePeeItemDataTable.ECFMDColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'ECFMDColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.ECFMDColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;extension unit of measure&apos; field.
/// </summary>
			public string Eunit
			{
				get
				{
					try
					{
						return (string)this[this.tablePeeItemDataTable.EUNITColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'EUNITColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.EUNITColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;extension round direction&apos; field.
/// </summary>
			public string Erndir
			{
				get
				{
					try
					{
						return (string)this[this.tablePeeItemDataTable.ERNDIRColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'ERNDIRColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.ERNDIRColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;extension round unit&apos; field.
/// </summary>
			public double Ernunt
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.ERNUNTColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'ERNUNTColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.ERNUNTColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;extension unit price x $1000&apos; field.
/// </summary>
			public double Eprice
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.EPRICEColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'EPRICEColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.EPRICEColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;extension amount x $1K&apos; field.
/// </summary>
			public double Eamt
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.EAMTColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'EAMTColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.EAMTColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;extension amount included&apos; field.
/// </summary>
			public ushort Eincl
			{
				get
				{
					try
					{
						return (ushort)this[this.tablePeeItemDataTable.EINCLColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'EINCLColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.EINCLColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;extension lump&apos; field.
/// </summary>
			public bool Elump
			{
				get
				{
					try
					{
						return (bool)this[this.tablePeeItemDataTable.ELUMPColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'ELUMPColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.ELUMPColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;extension sales category&apos; field.
/// </summary>
			public ushort Esc
			{
				get
				{
					try
					{
						return (ushort)this[this.tablePeeItemDataTable.ESCColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'ESCColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.ESCColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;extension taxable&apos; field.
/// </summary>
			public bool Etax
			{
				get
				{
					try
					{
						return (bool)this[this.tablePeeItemDataTable.ETAXColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'ETAXColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.ETAXColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;extension job cost&apos; field.
/// </summary>
			public string Ejcphs
			{
				get
				{
					try
					{
						return (string)this[this.tablePeeItemDataTable.EJCPHSColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'EJCPHSColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.EJCPHSColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;extension job cost category&apos; field.
/// </summary>
			public string Ejccat
			{
				get
				{
					try
					{
						return (string)this[this.tablePeeItemDataTable.EJCCATColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'EJCCATColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.EJCCATColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;extension use taxjur&apos; field.
/// </summary>
			public string Eutjc
			{
				get
				{
					try
					{
						return (string)this[this.tablePeeItemDataTable.EUTJCColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'EUTJCColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.EUTJCColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;extension type&apos; field.
/// </summary>
			public string Etyp
			{
				get
				{
					try
					{
						return (string)this[this.tablePeeItemDataTable.ETYPColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'ETYPColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.ETYPColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;extension pur overhead&apos; field.
/// </summary>
			public double Eporg
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.EPORGColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'EPORGColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.EPORGColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;extension admin&apos; field.
/// </summary>
			public double Eaorg
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.EAORGColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'EAORGColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.EAORGColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;extension overhead&apos; field.
/// </summary>
			public double Epdorg
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.EPDORGColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'EPDORGColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.EPDORGColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;extension normal net direct profit&apos; field.
/// </summary>
			public double Enorndp
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.ENORNDPColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'ENORNDPColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.ENORNDPColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;extension customer charge&apos; field.
/// </summary>
			public double Ecci
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.ECCIColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'ECCIColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.ECCIColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;extension of order waste included&apos; field.
/// </summary>
			public bool Owaste
			{
				get
				{
					try
					{
						return (bool)this[this.tablePeeItemDataTable.OWASTEColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'OWASTEColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.OWASTEColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;extension of order cost factor&apos; field.
/// </summary>
			public double Ocf
			{
				get
				{
					try
					{
						return (double)this[this.tablePeeItemDataTable.OCFColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'OCFColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.OCFColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;extension of order cost factor MD&apos; field.
/// </summary>
			public string Ocfmd
			{
				get
				{
					try
					{
						return (string)this[this.tablePeeItemDataTable.OCFMDColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'OCFMDColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.OCFMDColumn] = value;
				}
			}
			
/// <summary>
            /// Gets/Sets the &apos;extension of order unit of measure&apos; field.
/// </summary>
			public string Ounit
			{
				get
				{
					try
					{
						return (string)this[this.tablePeeItemDataTable.OUNITColumn];
					}
					catch (InvalidCastException e)
					{
						throw new StrongTypingException("The value for column \'OUNITColumn\' in table \'tablePeeItemDataTable\' is DBNull.", e);
					}
				}
				set
				{
					this[this.tablePeeItemDataTable.OUNITColumn] = value;
				}
			}
		}
	}
}
