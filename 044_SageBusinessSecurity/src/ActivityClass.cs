/*
 * Keeps the values of one security activity, copies them to and from a DataRow, and answers
 * lookups by id, name, alternate id and category. The static lookups check bUseCache and return
 * ActivityCache results when it is set. Otherwise they query the entity service through named
 * commands against the EntityName table. Instances are filled with LoadValues, written back with
 * SaveValues, and compared with ValuesModified. After a save, SendUpdaterNotification hands
 * shallow copies of the instance to ThreadedEntityUpdateNotifier.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Sage.Business.AOF;
using Sage.Diagnostics;
using Sage.AOF;

namespace Sage.Business.Security
{
	/// <summary>
	/// Main implementation of the SecurityActivity entity. It holds the values of a security activity
	/// and the business rules for reading, saving and comparing them.
	/// </summary>
	[Serializable]
	public class ActivityClass : IEntityUpdater
	{
		/// <summary>
		/// The name under which this entity is keyed. Some operations use this name as the table name.
		/// </summary>
		static public string EntityName
		{
			// Also used as the table name when reading activity tables out of the DataSets
			// returned by the entity service.
			get { return "SecurityActivity"; }
		}
		/// <summary>
		/// The Retrieve* properties are command names passed to IEntityService.GetEntity or
		/// GetScalarInfo together with EntityName.
		/// </summary>
		static public string RetrieveAllActivities
		{
			get { return "GetActivities"; }
		}
		static public string RetrieveActivityByActivityId
		{
			get { return "GetActivityForActivityId"; }
		}
		static public string RetrieveActivityByActivityName
		{
			get { return "GetActivityForActivityName"; }
		}
		static public string RetrieveAllActivityByCategory
		{
			get { return "GetActivitiesForParentCategory"; }
		}
		static public string RetrieveActivityByCategory
		{
			get { return "GetActivitiesForParentCategoryOnly"; }
		}
		static public string RetrieveActivityUserReferenceCount
		{
			get { return "GetActivityUserReferences"; }
		}

		// Field names based on use or schema name 
		private const string defActivityId = "SAACTID";
		private const string defActivityName = "SAACTNM";
		private const string defDisplayName = "SADPLNM";
		private const string defDescription = "SADESC";
		private const string defDisabled = "SADSBL";
		private const string defAlternateActivityId = "SAALTAI";
		private const string defLimitation1Description = "SALV1DS";
		private const string defLimitation2Description = "SALV2DS";
		private const string defLimitation1DefaultValue = "SALV1DF";
		private const string defLimitation2DefaultValue = "SALV2DF";
		private const string defComponentId = "SACMPID";
		/// <summary>
		/// While true, GetNameFromId, GetDescriptionFromId, GetNameFromAlternateId, GetIdFromName
		/// and GetActivityDefaults return ActivityCache results and skip their query code.
		/// </summary>
		private static bool bUseCache = true;

		static public string ActivityIdentifier
		{
			get { return defActivityId; }
		}

		static public string AlternateActivityIdentifier
		{
			get { return defAlternateActivityId; }
		}

		static public string ActivityColumnName
		{
			get { return defActivityName; }
		}

		static public string ActivityDisplayNameColumn
		{
			get { return defDisplayName; }
		}

		static public string ActivityDescription
		{
			get { return defDescription; }
		}

		/// <summary>
		/// Without the cache this runs a scalar query on the id; a null scalar becomes "", so
		/// callers cannot tell an unknown id from an empty name.
		/// </summary>
		static public string GetNameFromId( IEntityService ies, string sId )
		{
			ArgumentValidator.ValidateNonNullReference( ies, "entity service", typeof( ActivityClass ).Name );

			if( bUseCache )
			{
				return ActivityCache.GetNameFromId( ies, sId );
			}

			Hashtable htFilter = new Hashtable();
			htFilter[ "@SecurityActivityId" ] = sId;
			object objName = ies.GetScalarInfo( EntityName, "GetActivityNameFromId", htFilter ); 
			if( null != objName )
			{
				return objName.ToString();
			}

			return "";
		}

		/// <summary>
		/// Without the cache this loads the full activity row and returns its description, but only
		/// when exactly one row comes back; zero or several rows give "".
		/// </summary>
		static public string GetDescriptionFromId( IEntityService ies, string sId )
		{
			ArgumentValidator.ValidateNonNullReference( ies, "entity service", typeof( ActivityClass ).Name );

			if( bUseCache )
			{
				return ActivityCache.GetDescriptionFromId( ies, sId );
			}

			Hashtable htFilter = new Hashtable();
			htFilter[ "@SecurityActivityId" ] = sId;
			DataSet ds = ies.GetEntity( EntityName, RetrieveActivityByActivityId, htFilter );

			if( null != ds )
			{
				DataTable dt = ds.Tables[ EntityName ];

				if( null != dt && 1 == dt.Rows.Count )
				{
					DataRow drActivity = dt.Rows[ 0 ];
					ActivityClass objActivity = new ActivityClass();
					
					objActivity.LoadValues( drActivity );
					return objActivity.Description;
				}
			}
			return "";
		}

		/// <summary>
		/// Without the cache this resolves through GetActivityForAlternateActivityId and returns
		/// the name column only when exactly one row matches.
		/// </summary>
		static public string GetNameFromAlternateId( IEntityService ies, string sAlternateId )
		{
			ArgumentValidator.ValidateNonNullReference( ies, "entity service", typeof( ActivityClass ).Name );

			if( bUseCache )
			{
				return ActivityCache.GetNameFromAlternateId( ies, sAlternateId );
			}

			// Get the ID for the activity with the passed in alternate ID.
			DataTable dt = ActivityClass.GetActivityForAlternateActivityId( ies, sAlternateId );
			if( null != dt && 1 == dt.Rows.Count )
			{
				return dt.Rows[ 0 ][ defActivityName ].ToString();
			}

			return "";
		}

		/// <summary>
		/// Reverse of GetNameFromId: a scalar query on the name, with a null scalar returned as "".
		/// </summary>
		static public string GetIdFromName( IEntityService ies, string sName )
		{
			ArgumentValidator.ValidateNonNullReference( ies, "entity service", typeof( ActivityClass ).Name );

			if( bUseCache )
			{
				return ActivityCache.GetIdFromName( ies, sName );
			}

			Hashtable htFilter = new Hashtable();
			htFilter[ "@SecurityActivityName" ] = sName;
			object objName = ies.GetScalarInfo( EntityName, "GetActivityIdFromName", htFilter ); 
			if( null != objName )
			{
				return objName.ToString();
			}

			return "";
		}

		/// <summary>
		/// If the cache is off or has no object for the id, this falls back to GetNameFromId, so
		/// the result is then the activity name rather than the display name.
		/// </summary>
		internal static string GetCachedDisplayNameFromId( IEntityService ies, String sId )
		{
			if( bUseCache )
			{
				ActivityClass objActivity = ActivityCache.GetActivityClassObject( ies, sId );
				if( null != objActivity )
				{
					return objActivity.DisplayName;
				}
			}
			return GetNameFromId( ies, sId );
		}

		/// <summary>
		/// Resolves the id with GetIdFromName, which honours bUseCache, then always reads the
		/// object from ActivityCache; "" is returned when no object is found.
		/// </summary>
		static public string GetDisplayNameFromName( IEntityService ies, string sName )
		{
			ArgumentValidator.ValidateNonNullReference( ies, "entity service", typeof( ActivityClass ).Name );

			string sId = GetIdFromName( ies, sName );
			ActivityClass objActivity = ActivityCache.GetActivityClassObject( ies, sId );
			
			if( null != objActivity )
			{
				return objActivity.DisplayName;
			}

			return "";
		}

		/// <summary>
		/// Returns two entries, limitation 1 default at index 0 and limitation 2 default at index
		/// 1, whenever either limitation has a description; ActivityRoleRelationClass reads them in
		/// that order. It returns null when neither limitation is described or when the query does
		/// not yield exactly one row.
		/// </summary>
		static public StringCollection GetActivityDefaults( IEntityService ies, string sActivityId )
		{
			ArgumentValidator.ValidateNonNullReference( ies, "entity service", typeof( ActivityClass ).Name );

			if( bUseCache )
			{
				return ActivityCache.GetActivityDefaults( ies, sActivityId );
			}

			Hashtable htFilter = new Hashtable();
			htFilter[ "@SecurityActivityId" ] = sActivityId;

			DataSet ds = ies.GetEntity( EntityName, ActivityClass.RetrieveActivityByActivityId, htFilter );

			if( null != ds )
			{
				DataTable dt = ds.Tables[ EntityName ];

				if( null != dt && 1 == dt.Rows.Count )
				{
					DataRow drActivity = dt.Rows[ 0 ];
					ActivityClass objActivity = new ActivityClass();

					objActivity.LoadValues( drActivity );
					// Both defaults are added even if only one limitation exists, so index 1 is
					// always present when the collection is returned.
					if( objActivity.HasLimitation1 || objActivity.HasLimitation2 )
					{
						StringCollection scDefaultValues = new StringCollection();
						scDefaultValues.Add( objActivity.Limitation1DefaultValue );
						scDefaultValues.Add( objActivity.Limitation2DefaultValue );
						return scDefaultValues;
					}
					return null;
				}
			}
			return null;
		}

		/// <summary>
		/// The activity name column becomes the primary key, so callers can use Rows.Find with an
		/// activity name on the returned table.
		/// </summary>
		static public DataTable GetActivities( IEntityService ies )
		{
			ArgumentValidator.ValidateNonNullReference( ies, "entity service", typeof( ActivityClass ).Name );
			DataSet ds = ies.GetEntity( EntityName, RetrieveAllActivities );
			DataTable dt = ds.Tables[ EntityName ];
			dt.PrimaryKey = new System.Data.DataColumn[] { dt.Columns[ defActivityName ] };
			return dt;
		}

		/// <summary>
		/// The category is looked up first and its left and right numbers, not its id, go to the
		/// query as filters; null is returned when the category cannot be found.
		/// </summary>
		static public DataTable GetActivitiesByCategory( IEntityService ies, string sParentCategoryId )
		{
			ArgumentValidator.ValidateNonNullReference( ies, "entity service", typeof( ActivityCategoryClass ).Name );

			// get the category given the category Id
			ActivityCategoryClass objCategory = ActivityCategoryClass.GetCategoryClassObject( ies, sParentCategoryId );

			if( null != objCategory )
			{
				Hashtable htFilter = new Hashtable();
				htFilter["@LeftNum"] = objCategory.LeftNumber;
				htFilter["@RightNum"] = objCategory.RightNumber;

				DataTable dt = ies.GetEntity( EntityName, RetrieveAllActivityByCategory, htFilter ).Tables[ EntityName ];

				if( null != dt )
				{
					// AcceptChanges marks each row Unchanged, so ValuesModified on these rows
					// compares field values instead of returning true straight away.
					foreach( DataRow dr in dt.Rows)
					{
						dr.AcceptChanges();
					}
					return dt;
				}
			}
			return null;
		}

		/// <summary>
		/// Unlike GetActivitiesByCategory, this filters by the category id itself and returns the
		/// table without changing row states.
		/// </summary>
		static public DataTable GetActivitiesBySingleCategory( IEntityService ies, string sParentCategoryId )
		{
			ArgumentValidator.ValidateNonNullReference( ies, "entity service", typeof( ActivityCategoryClass ).Name );

			Hashtable htFilter = new Hashtable();
			htFilter[ "@SecurityActivityCategoryId" ] = sParentCategoryId;

			return ies.GetEntity( EntityName, RetrieveActivityByCategory, htFilter ).Tables[ EntityName ];
		}

		static public DataTable GetActivityForAlternateActivityId( IEntityService ies, string sAlternateActivityId )
		{
			ArgumentValidator.ValidateNonNullReference( ies, "entity service", typeof( ActivityCategoryClass ).Name );

			Hashtable htFilter = new Hashtable();
			htFilter[ "@AlternateActivityId" ] = sAlternateActivityId;

			return ies.GetEntity( EntityName, "GetActivityForAlternateActivityId", htFilter ).Tables[ EntityName ];
		}

		/// <summary>
		/// The scalar count is converted to a long with DBConvertClass.
		/// </summary>
		static public long ActivityRoleReferences( IEntityService ies, string sActivityId, string sRoleId )
		{
			ArgumentValidator.ValidateNonNullReference( ies, "entity service", typeof( ActivityClass ).Name );

			Hashtable htFilter = new Hashtable();
			htFilter[ "@SecurityActivityId" ] = sActivityId;
			htFilter[ "@SecurityRoleId" ] = sRoleId;
			object objCount = ies.GetScalarInfo( EntityName, "GetActivityRoleReferences", htFilter );
			
			return DBConvertClass.ToInt64( objCount );
		}

		/// <summary>
		/// drv chooses which row version is read, for example DataRowVersion.Original to read the
		/// values from before an edit. Every text column is turned into a string with ToString, and
		/// Disabled goes through DBConvertClass.ToBoolean.
		/// </summary>
		public bool LoadValues( DataRow drActivity, DataRowVersion drv )
		{
			ArgumentValidator.ValidateNonNullReference( drActivity, "Security Activity DataRow", typeof( ActivityClass ).Name );

			this.ActivityId = drActivity[defActivityId, drv].ToString();
			this.ActivityName = drActivity[defActivityName, drv].ToString();
			this.DisplayName = drActivity[defDisplayName, drv].ToString();
			this.Description = drActivity[defDescription, drv].ToString();
			this.Disabled = DBConvertClass.ToBoolean( drActivity[defDisabled, drv] );
			this.AlternateActivityId = drActivity[defAlternateActivityId, drv].ToString();
			this.Limitation1Description = drActivity[defLimitation1Description, drv].ToString();
			this.Limitation2Description = drActivity[defLimitation2Description, drv].ToString();
			this.Limitation1DefaultValue = drActivity[defLimitation1DefaultValue, drv].ToString();
			this.Limitation2DefaultValue = drActivity[defLimitation2DefaultValue, drv].ToString();

			string sComponentId = drActivity[defComponentId, drv].ToString();
			// ComponentId is assigned only when the column text is non-empty, so on a fresh
			// instance it stays Guid.Empty. A non-empty value that is not in GUID format makes the
			// Guid constructor throw.
			if (!String.IsNullOrEmpty(sComponentId))
			{
				this.ComponentId = new Guid(sComponentId);
			}

			return true;
		}

		public bool LoadValues( DataRow drActivity )
		{
			// Reads the row's default version.
			return LoadValues( drActivity, DataRowVersion.Default );
		}

		public bool SaveValues( DataRow drActivity )
		{
			ArgumentValidator.ValidateNonNullReference( drActivity, "Security Activity DataRow", typeof( ActivityClass ).Name );

			// A missing id is replaced by a new upper-case GUID string and stored back on the
			// instance, so saving the same object again reuses that id.
			if( string.IsNullOrEmpty( this.ActivityId ) )
			{
				this.ActivityId = System.Guid.NewGuid().ToString().ToUpper( System.Globalization.CultureInfo.CurrentCulture );
			}
			
			drActivity[ defActivityId ] = this.ActivityId;
			drActivity[ defActivityName ] = this.ActivityName;
			drActivity[ defDisplayName ] = this.DisplayName;
			drActivity[ defDescription ] = this.Description;
			drActivity[ defDisabled ] = this.Disabled;
			drActivity[ defAlternateActivityId ] = this.AlternateActivityId;
			drActivity[ defLimitation1Description ] = this.Limitation1Description;
			drActivity[ defLimitation2Description ] = this.Limitation2Description;
			drActivity[ defLimitation1DefaultValue ] = this.Limitation1DefaultValue;
			drActivity[ defLimitation2DefaultValue ] = this.Limitation2DefaultValue;
			
			// An empty ComponentId is not written, so the column keeps whatever value the row
			// already had.
			if (!this.ComponentId.Equals(Guid.Empty))
			{
				drActivity[defComponentId] = this.ComponentId;
			}

			return true;
		}

		/// <summary>
		/// A null row, or one that is added, modified, deleted or detached, counts as modified
		/// without any comparison. An Unchanged row is loaded into a temporary instance and
		/// compared field by field, including ComponentId.
		/// </summary>
		public bool ValuesModified( DataRow drPersistedActivity )
		{
			if( null == drPersistedActivity || DataRowState.Unchanged != drPersistedActivity.RowState )
			{
				return true;
			}

			ActivityClass acPersisted = new ActivityClass();
			acPersisted.LoadValues( drPersistedActivity );

			return( acPersisted.ActivityId != this.ActivityId ||
				acPersisted.ActivityName != this.ActivityName ||
				acPersisted.DisplayName != this.DisplayName ||
				acPersisted.Description != this.Description ||
				acPersisted.Disabled != this.Disabled ||
				acPersisted.AlternateActivityId != this.AlternateActivityId ||
				acPersisted.Limitation1Description != this.Limitation1Description ||
				acPersisted.Limitation2Description != this.Limitation2Description ||
				acPersisted.Limitation1DefaultValue != this.Limitation1DefaultValue ||
				acPersisted.Limitation2DefaultValue != this.Limitation2DefaultValue ||
				acPersisted.ComponentId != this.ComponentId );
		}

		public string ActivityId
		{
			get
			{
				return sSecurityActivityId;
			}
			set
			{
				sSecurityActivityId = value;
			}
		}

		public string ActivityName
		{
			get
			{
				return sActivityName;
			}
			set
			{
				sActivityName = value;
			}
		}

		public string DisplayName
		{
			get
			{
				return sDisplayName;
			}
			set
			{
				sDisplayName = value;
			}
		}

		public string Description
		{
			get
			{
				return sDescription;
			}
			set
			{
				sDescription = value;
			}
		}

		public bool Disabled
		{
			get
			{
				return bDisabled;
			}
			set
			{
				bDisabled = value;
			}
		}

		/// <summary>
		/// Fixed length of the leading part of AlternateActivityId that the Prefix and Postfix
		/// properties split off.
		/// </summary>
		public short AlternateActivityIdPrefixCharacters
		{
			get
			{
				return 2;
			}
		}
		
		/// <summary>
		/// For AlternateActivityId "AB123" the getter returns "AB". The setter takes the first two
		/// characters of the value, so setting "XYZ" gives "XY123". If the current id is shorter
		/// than two characters, the id becomes just those two characters.
		/// </summary>
		public string AlternateActivityIdPrefix
		{
			get
			{
				if( !string.IsNullOrEmpty( this.AlternateActivityId ) && this.AlternateActivityId.Length >= this.AlternateActivityIdPrefixCharacters )
				{
					return this.AlternateActivityId.Substring( 0, this.AlternateActivityIdPrefixCharacters );
				}
				return "";
			}
			set
			{
				if( !string.IsNullOrEmpty( this.AlternateActivityId ) && this.AlternateActivityId.Length >= this.AlternateActivityIdPrefixCharacters )
				{
					this.AlternateActivityId = value.Substring( 0, this.AlternateActivityIdPrefixCharacters ) + this.AlternateActivityId.Substring(this.AlternateActivityIdPrefixCharacters);
				}
				else
				{
					// A new alias needs to be built.
					this.AlternateActivityId = value.Substring( 0, this.AlternateActivityIdPrefixCharacters );
				}
			}
		}

		/// <summary>
		/// For "AB123" the getter returns "123", and for an id of exactly two characters it returns
		/// "". The setter keeps the current prefix and appends the value. When there is no usable
		/// prefix, the value is left-padded with two spaces, so "123" becomes "  123".
		/// </summary>
		public string AlternateActivityIdPostfix
		{
			get
			{
				if( !string.IsNullOrEmpty( this.AlternateActivityId ) && this.AlternateActivityId.Length > this.AlternateActivityIdPrefixCharacters )
				{
					return this.AlternateActivityId.Substring( this.AlternateActivityIdPrefixCharacters );
				}
				return "";
			}
			set
			{
				if( !string.IsNullOrEmpty( this.AlternateActivityId ) && this.AlternateActivityId.Length >= this.AlternateActivityIdPrefixCharacters )
				{
					this.AlternateActivityId = this.AlternateActivityIdPrefix + value;
				}
				else
				{
					// A new alias needs to be built. In this case, spaces need to
					// go in front
					this.AlternateActivityId = value.PadLeft( value.Length + this.AlternateActivityIdPrefixCharacters );
				}
			}
		}

		public string AlternateActivityId
		{
			get
			{
				return sAlternateActivityId;
			}
			set
			{
				sAlternateActivityId = value;
			}
		}

		public string Limitation1Description
		{
			get
			{
				return sLimitation1Description;
			}
			set
			{
				sLimitation1Description = value;
			}
		}

		/// <summary>
		/// True only when the limitation has a non-empty description; the default value is not
		/// checked.
		/// </summary>
		public bool HasLimitation1
		{
			get
			{
				return( !string.IsNullOrEmpty( this.Limitation1Description ) );
			}
		}

		public string Limitation1DefaultValue
		{
			get
			{
				return sLimitation1DefaultValue;
			}
			set
			{
				sLimitation1DefaultValue = value;
			}
		}

		public string Limitation2Description
		{
			get
			{
				return sLimitation2Description;
			}
			set
			{
				sLimitation2Description = value;
			}
		}

		public bool HasLimitation2
		{
			get
			{
				return( !string.IsNullOrEmpty( this.Limitation2Description ) );
			}
		}

		public string Limitation2DefaultValue
		{
			get
			{
				return sLimitation2DefaultValue;
			}
			set
			{
				sLimitation2DefaultValue = value;
			}
		}

		public Guid ComponentId
		{
			get
			{
				return sComponentId;
			}
			set
			{
				sComponentId = value;
			}
		}

		/// <summary>
		/// Depends only on ComponentId being non-empty, not on the two limitation descriptions.
		/// </summary>
		public bool HasLimitation
		{
			get
			{
				return (ComponentId != System.Guid.Empty);
			}
		}

		/// <summary>
		/// Added and Deleted send one shallow copy of this instance. Modified sends a Hashtable
		/// that holds copies of acOriginal and this under the SecurityServices retrieval keys.
		/// Other row states send nothing, and acOriginal is used only for Modified. Every field is
		/// a string or a value type, so later property changes on this instance do not alter the
		/// copies.
		/// </summary>
		public void SendUpdaterNotification( DataRowState drs, ActivityClass acOriginal )
		{
			switch( drs )
			{
				case DataRowState.Added:
					ThreadedEntityUpdateNotifier.SendUpdaterMessage( drs, EntityName, this.MemberwiseClone() );
					break;
				case DataRowState.Modified:
					Hashtable htParameters = new Hashtable();
					htParameters[ SecurityServices.EntityOriginalRetrievalKey ] = acOriginal.MemberwiseClone();
					htParameters[ SecurityServices.EntityModifiedRetrievalKey ] = this.MemberwiseClone();
					ThreadedEntityUpdateNotifier.SendUpdaterMessage( drs, EntityName, htParameters );
					break;
				case DataRowState.Deleted:
					ThreadedEntityUpdateNotifier.SendUpdaterMessage( drs, EntityName, this.MemberwiseClone() );
					break;
			}
		}

		#region IEntityUpdater Members
		/// <summary>
		/// Hands the DataSet and parameters to the entity service's UpdateEntity inside the finally
		/// block.
		/// </summary>
		public void UpdateEntity( IEntityService entityService, DataSet entity, Hashtable parameters )
		{
			try
			{
			}
			finally
			{				
				entityService.UpdateEntity( entity, parameters, null, true );
			}
		}
		#endregion

		#region Private Fields
		/// <summary>
		/// Backing fields for the public properties; these are all that MemberwiseClone copies in
		/// SendUpdaterNotification.
		/// </summary>
		private string sSecurityActivityId;
		private string sActivityName;
		private string sDisplayName;
		private string sDescription;
		private bool bDisabled;
		private string sAlternateActivityId;
		private string sLimitation1Description;
		private string sLimitation2Description;
		private string sLimitation1DefaultValue;
		private string sLimitation2DefaultValue;
		private Guid sComponentId;
		#endregion
	}
}
