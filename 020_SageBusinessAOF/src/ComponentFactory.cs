/*
 * Builds component objects from rows of a Components metadata table, where each row gives an
 * assembly, a type, an optional codebase and a name. Every public overload ends in
 * _CreateNamedComponent or _CreateComponent, which asks GetComponent for exactly one matching row
 * and then hands that row to TypeFactory. GetComponents loads each category's rows once and caches
 * them in the static _componentTables dictionary, guarded by a lock. Any instantiation error is
 * wrapped in ComponentCreationException, which CreateAllComponentsForCategory can log and skip.
 * ComponentInfo and ComponentIdentificationAttribute carry a component's id and category pair.
 */
using System.Collections.Generic;
using System.Data;
using System.Threading;

using Sage.Activation;

using Sage.AOF;

using Sage.Diagnostics;

namespace Sage.Business.AOF {

  /// <summary></summary>
  [System.Serializable]
  public class ComponentCreationException : LoggingBaseException {

    #region Methods

    /// <summary>
    /// Serialization constructor, needed because the class is marked Serializable and so must be
    /// rebuildable from SerializationInfo.
    /// </summary>
    protected ComponentCreationException(System.Runtime.Serialization.SerializationInfo si, System.Runtime.Serialization.StreamingContext sc) : base(si, sc) {}
    
    protected ComponentCreationException() {}

    /// <summary>
    /// Both public constructors pass _source, so every logged instance reports the same source
    /// text.
    /// </summary>
    public ComponentCreationException(string errorMessage) : base(_source, errorMessage) {}
    public ComponentCreationException(string errorMessage, System.Exception innerException) : base(_source, errorMessage, innerException) {}

    #endregion Methods

    #region private variables

    private const string _source = "Sage Entity Service";

    #endregion

  }

  /// <summary></summary>
  public static class ComponentFactory {

    #region Methods

    /// <summary></summary>
    /// <param name="serviceName"></param>
    /// <returns></returns>
    public static object CreateNamedService(string serviceName) {
      // A null parameter array selects a TypeFactory overload that takes no constructor arguments.
      return _CreateNamedComponent(serviceName, Constants.ComponentCategories.Services, null);
    }

    /// <summary></summary>
    /// <param name="serviceName"></param>
    /// <param name="session"></param>
    /// <returns></returns>
    public static object CreateNamedService(string serviceName, ISession session) {
      // The session becomes the only element of the argument array given to TypeFactory, so the
      // created type must accept it.
      return CreateNamedService(serviceName, new object[]{session});
    }

    /// <summary></summary>
    /// <param name="serviceName"></param>
    /// <param name="constructorParams"></param>
    /// <returns></returns>
    public static object CreateNamedService(string serviceName, object[] constructorParams) {
      return _CreateNamedComponent(serviceName, Constants.ComponentCategories.Services, constructorParams);
    }

    /// <summary></summary>
    /// <param name="extensionComponentID"></param>
    /// <returns></returns>
    public static object CreateEntityExtension(System.Guid extensionComponentId) {
      return _CreateComponent(extensionComponentId, Constants.ComponentCategories.EntityExtensions, null);
    }

    /// <summary></summary>
    /// <param name="extensionComponentID"></param>
    /// <param name="session"></param>
    /// <returns></returns>
    public static object CreateEntityExtension(System.Guid extensionComponentId, ISession session) {
      return CreateEntityExtension(extensionComponentId, new object[]{session});
    }

    /// <summary></summary>
    /// <param name="extensionComponentID"></param>
    /// <param name="constructorParams"></param>
    /// <returns></returns>
    public static object CreateEntityExtension(System.Guid extensionComponentId, object[] constructorParams) {
      return _CreateComponent(extensionComponentId, Constants.ComponentCategories.EntityExtensions, constructorParams);
    }
    
    /// <summary></summary>
    /// <param name="componentId"></param>
    /// <param name="componentCategoryId"></param>
    /// <returns></returns>
    public static object CreateComponent(System.Guid componentId, System.Guid componentCategoryId) {
      return _CreateComponent(componentId, componentCategoryId, null);
    }
    
    /// <summary></summary>
    /// <param name="componentInfo"></param>
    /// <returns></returns>
    public static object CreateComponent(ComponentInfo componentInfo) {
      // Checks for null before the id and category are read; a null argument here fails with a
      // named argument error rather than a null dereference.
      ArgumentValidator.ValidateNonNullReference(componentInfo, "componentInfo", "ComponentFactory.CreateComponent");
      return ComponentFactory.CreateComponent(componentInfo.ComponentId, componentInfo.ComponentCategoryId);
    }
    
    /// <summary></summary>
    /// <param name="componentId"></param>
    /// <param name="componentCategoryId"></param>
    /// <param name="constructorParams"></param>
    /// <returns></returns>
    public static object CreateComponent(System.Guid componentId, System.Guid componentCategoryId, ISession session) {
      // Wraps the session in a one-element argument array, the same way the named-service overload
      // does.
      return CreateComponent(componentId, componentCategoryId, new object[]{session});
    }

    /// <summary></summary>
    /// <param name="componentInfo"></param>
    /// <returns></returns>
    public static object CreateComponent(ComponentInfo componentInfo, ISession session) {
      ArgumentValidator.ValidateNonNullReference(componentInfo, "componentInfo", "ComponentFactory.CreateComponent");
      return CreateComponent(componentInfo.ComponentId, componentInfo.ComponentCategoryId, session);
    }
    
    /// <summary></summary>
    /// <param name="componentId"></param>
    /// <param name="componentCategoryId"></param>
    /// <param name="constructorParams"></param>
    /// <returns></returns>
    public static object CreateComponent(System.Guid componentId, System.Guid componentCategoryId, object[] constructorParams) {
      return _CreateComponent(componentId, componentCategoryId, constructorParams);
    }

    /// <summary></summary>
    /// <param name="componentInfo"></param>
    /// <param name="constructorParams"></param>
    /// <returns></returns>
    public static object CreateComponent(ComponentInfo componentInfo, object[] constructorParams) {
      // No null check is made here, unlike the other ComponentInfo overloads.
      return _CreateComponent(componentInfo.ComponentId, componentInfo.ComponentCategoryId, constructorParams);
    }
    
    /// <summary></summary>
    /// <param name="componentName"></param>
    /// <param name="componentCategoryId"></param>
    /// <returns></returns>
    public static object CreateNamedComponent(string componentName, System.Guid componentCategoryId) {
      return _CreateNamedComponent(componentName, componentCategoryId, null);
    }
    
    /// <summary></summary>
    /// <param name="componentName"></param>
    /// <param name="componentCategoryId"></param>
    /// <param name="constructorParams"></param>
    /// <returns></returns>
    public static object CreateNamedComponent(string componentName, System.Guid componentCategoryId, ISession session) {
      return CreateNamedComponent(componentName, componentCategoryId, new object[]{session});
    }
    
    /// <summary></summary>
    /// <param name="componentName"></param>
    /// <param name="componentCategoryId"></param>
    /// <param name="constructorParams"></param>
    /// <returns></returns>
    public static object CreateNamedComponent(string componentName, System.Guid componentCategoryId, object[] constructorParams) {
      return _CreateNamedComponent(componentName, componentCategoryId, constructorParams);
    }

    /// <summary></summary>
    /// <param name="componentCategoryId"></param>
    /// <param name="ignoreFailures"></param>
    /// <returns></returns>
    public static object[] CreateAllComponentsForCategory(System.Guid componentCategoryId, bool ignoreFailures) {
      return ComponentFactory.CreateAllComponentsForCategory(componentCategoryId, ignoreFailures, null);
    }
    
    /// <summary></summary>
    /// <param name="componentCategoryId"></param>
    /// <param name="ignoreFailures"></param>
    /// <param name="constructorParams"></param>
    /// <returns></returns>
    public static object[] CreateAllComponentsForCategory(System.Guid componentCategoryId, bool ignoreFailures, object[] constructorParams) {
      List<object> retVal = new List<object>();
      
      // GetComponents throws ArgumentException for a category with no rows, so this loop never
      // starts on an empty category.
      DataTable components = GetComponents(componentCategoryId);
      foreach(DataRow component in components.Rows) {
        try {
          // A row that exists is never null here, so each call either returns an object or throws.
          retVal.Add(_CreateComponent(component, constructorParams));
        }
        catch (ComponentCreationException e) {
          // Only ComponentCreationException is handled; any other exception stops the whole loop.
          // With ignoreFailures false, the bare throw rethrows and keeps the original stack trace.
          if (ignoreFailures) {
            string msg = string.Format(Internal.StringTable.FailedToCreateComponentForCategoryWarning_FORMAT, component[Constants.Components.Name_Column], componentCategoryId);
            EventLogger.WriteMessage(Internal.StringTable.Method_ComponentFactory_CreateAllCompnentsForCategory, msg, MessageType.Warning);

            // Log the exception for code-review purposes, but don't bother the user with it
            EventLogger.LogException(e);
          }
          else
            throw;
        }
      }

      // Returns null, not an empty array, when nothing was created. For example, three rows that
      // all fail with ignoreFailures true leave retVal.Count at 0, so the result is null.
      if (retVal.Count > 0) {
        object[] retValasArray = new object[retVal.Count];
        retVal.CopyTo(retValasArray);
        return retValasArray;
      }
      return null;
    }

    #endregion Methods

    #region Implementation

    #region Private statics

    /// <summary>
    /// Looks up the row by the Name column, so the name must match exactly one row in that
    /// category.
    /// </summary>
    private static object _CreateNamedComponent(string componentName, System.Guid componentCategory, object[] constructorParams) {
      return _CreateComponent(GetComponent(Constants.Components.Name_Column, componentName, componentCategory),constructorParams);
    }

    private static object _CreateComponent(System.Guid componentId, System.Guid componentCategory, object[] constructorParams) {
      // The Guid is turned into its standard hyphenated text form and matched as a string against
      // the ID column.
      return _CreateComponent(GetComponent(Constants.Components.ID_Column, componentId.ToString(), componentCategory),constructorParams);
    }
    
    /// <summary>
    /// A null row returns null without any attempt to create an object.
    /// </summary>
    private static object _CreateComponent(DataRow componentInfo, object[] constructorParams) {
     
      object newobject = null;
      
      if (componentInfo != null) {
  
        // These casts run before the try, so a bad Assembly or Type value throws its own exception
        // rather than a ComponentCreationException.
        string assemblyName = (string)componentInfo[Constants.Components.Assembly_Column];
        string typeName = (string)componentInfo[Constants.Components.Type_Column];
        string codebasePath = null;
        // The codebase is optional; a missing value and a DBNull value are both treated as having
        // no codebase.
        if (componentInfo[Constants.Components.Codebase_Column] != null && componentInfo[Constants.Components.Codebase_Column].GetType() != typeof(System.DBNull)) 
          codebasePath = (string) componentInfo[Constants.Components.Codebase_Column];

        try {
          // A non-empty codebase is wrapped in square brackets to make the probing path, so
          // "bin\ext" becomes "[bin\ext]".
          if (codebasePath != null && codebasePath.Length > 0) {
            string probingPath = string.Format("[{0}]", codebasePath);
            // Four TypeFactory overloads are chosen from two facts: whether there is a codebase,
            // and whether constructorParams is null.
            if (constructorParams != null) 
              newobject = TypeFactory.CreateDotNetComponent(assemblyName,typeName,probingPath,constructorParams);
            else 
              newobject = TypeFactory.CreateDotNetComponent(assemblyName,typeName,probingPath);
          }
          else {
            if (constructorParams != null) 
              newobject = TypeFactory.CreateDotNetComponent(assemblyName,typeName,constructorParams);
            else 
              newobject = TypeFactory.CreateDotNetComponent(assemblyName,typeName);
          }
        }
        catch (System.Exception e) {
          // The message uses the current thread culture and names the component, assembly and
          // type, plus the inner message; the original exception is kept as the inner exception.
          string errorMsg = string.Format(Thread.CurrentThread.CurrentCulture, Sage.Business.AOF.Internal.StringTable.COMPONENT_CREATION_ERROR,
            componentInfo[Constants.Components.Name_Column].ToString(),
            assemblyName,
            typeName,
            e.Message);

          throw new ComponentCreationException(errorMsg, e);
        }
      }

      return newobject;

    }


    #region Metadata Scenarios

    /// <summary>
    /// Builds a filter of the form [column]='value' and doubles any single quote, so O'Brien
    /// becomes [Name]='O''Brien'. A null searchValue formats as empty, giving [Name]=''. Zero
    /// matches or more than one match both throw ArgumentException.
    /// </summary>
    private static DataRow GetComponent(string searchColumn, string searchValue, System.Guid componentCategory) {
      DataRow retval = null;
      DataTable componentTable = GetComponents(componentCategory);     
      if (componentTable != null) {
        DataRow[] metadata = componentTable.Select(string.Format("[{0}]='{1}'", searchColumn, searchValue == null ? null : searchValue.Replace("'", "''")));
        if (metadata.Length == 1)
          retval = metadata[0];
        else
          throw new System.ArgumentException(string.Format(Thread.CurrentThread.CurrentCulture, Sage.Business.AOF.Internal.StringTable.NO_COMPONENT_FOR_CATEGORY, searchValue, componentCategory.ToString()));
      }
      return retval;
    } // GetComponent

    private static DataTable GetComponents(System.Guid componentCategory) {
      // Loading a category and reading the cache both happen under one lock on the dictionary, so
      // two threads cannot add the same key at once.
      lock (_componentTables) {
      if (! _componentTables.ContainsKey(componentCategory)) {
        DataTable components = null;
        ISession session = SessionFactoryLoader.GetSession();
        IEntityServiceUtilities utils = EntityServiceFactory.Create(session) as IEntityServiceUtilities;
        // The whole Components metadata table is fetched on each cache miss and then narrowed to
        // one category below.
        DataTable source = utils.GetMetaDataTable(Internal.StringTable.Components);
        // Clone copies only the schema; rows are added from their ItemArray values, so the cached
        // table does not share rows with source.
        components = source.Clone();

        DataRow[] rows = source.Select(string.Format(System.Globalization.CultureInfo.CurrentCulture, Sage.Business.AOF.Internal.StringTable.ComponentCategoryIDQuery, componentCategory));
        foreach(DataRow row in rows) 
          components.Rows.Add(row.ItemArray);

        // Only a category with rows is cached. An empty category is queried again on every call
        // and then throws ArgumentException each time.
        if (components != null && components.Rows.Count > 0)
          _componentTables.Add(componentCategory, components);
      }

      // No code shown here removes or replaces an entry, so a cached table is used for as long as
      // the process runs.
      if (_componentTables.ContainsKey(componentCategory))
        return _componentTables[componentCategory];

      throw new System.ArgumentException(string.Format(Thread.CurrentThread.CurrentCulture, Sage.Business.AOF.Internal.StringTable.INVALID_COMPONENT_CATEGORY, componentCategory));
      }
    } // GetComponents

    #endregion Metadata Scenarios

    /// <summary>
    /// A plain Dictionary shared by all threads through the static methods; GetComponents locks on it.
    /// </summary>
    private static Dictionary<System.Guid, DataTable> _componentTables = new Dictionary<System.Guid, DataTable>();


    #endregion

    #endregion

  }

  /// <summary></summary>
  [System.AttributeUsage(System.AttributeTargets.Class)]
  public class ComponentIdentificationAttribute : System.Attribute {
    /// <summary>
    /// The string-based ComponentInfo constructor parses both Guid strings. A badly formatted
    /// string throws when the attribute is constructed, for example when it is read through
    /// reflection.
    /// </summary>
    public ComponentIdentificationAttribute(string componentGuid, string componentName, string componentCategoryGuid) {
      _componentInfo = new ComponentInfo(componentGuid, componentCategoryGuid);
      _componentName = componentName;
    }

    public System.Guid ComponentId { get { return _componentInfo.ComponentId; } }
    public string ComponentName { get { return _componentName; }}
    public System.Guid ComponentCategory {get {return _componentInfo.ComponentCategoryId; }}
    /// <summary>
    /// Returns the same ComponentInfo instance the attribute holds; because its setters are public,
    /// changes made through it also show through ComponentId and ComponentCategory.
    /// </summary>
    public ComponentInfo ComponentInfo { get { return _componentInfo; }}

    private readonly string _componentName;
    private readonly ComponentInfo _componentInfo;


  }

  /// <summary></summary>
  [System.Serializable]
  public class ComponentInfo {

    /// <summary></summary>
    /// <param name="componentId"></param>
    /// <param name="componentCategoryId"></param>
    public ComponentInfo(System.Guid componentId, System.Guid componentCategoryId) {
      _componentId = componentId;
      _componentCategoryId = componentCategoryId;
    }
    
    /// <summary></summary>
    /// <param name="strComponentGuid"></param>
    /// <param name="strComponentCategoryGuid"></param>
    public ComponentInfo (string strComponentGuid, string strComponentCategoryGuid) {
      // new Guid throws FormatException for a string that is not in a Guid format, and
      // ArgumentNullException for null.
      _componentId = new System.Guid(strComponentGuid);
      _componentCategoryId = new System.Guid(strComponentCategoryGuid);
    }
    
    /// <summary></summary>
    public System.Guid ComponentId {
      get {
        return _componentId;
      }
      // The setter lets the id change after construction, so the object is not a fixed key.
      set {
        _componentId = value;
      }
    }

    /// <summary></summary>
    public System.Guid ComponentCategoryId {
      get {
        return _componentCategoryId;
      }
      set {
        _componentCategoryId = value;
      }
    }

    #region private member variables

    private System.Guid _componentId;
    private System.Guid _componentCategoryId;

    #endregion

  }
}
