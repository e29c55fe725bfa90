using Sage.Business.AOF;
using Sage.Windows.Forms.SyncfusionExtensions;
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace Sage.Windows.Forms.AOF.Internal
{
	/// <summary>
    /// A helper class that handles setting the filter property values provided by an IFilterPropertyProvider.
	/// </summary>
	internal class ListProviderFilterHelper
	{
        /// <summary>
        /// Maps each list provider to the combo helper that wraps its control, so a filter change
        /// can bracket the update with that helper's before and after calls.
        /// </summary>
        private Hashtable _helpersForListProviders = new Hashtable();
		/// <summary>
		/// Maps each filter provider to a Hashtable of list provider to PropertyInfo, so one filter
		/// provider can feed several list providers.
		/// </summary>
		private Hashtable _propertyInfosForFilterProviders = new Hashtable();


		/// <summary>
		/// Occurs at the start of an IListProvider's filtering process so that the listener can
        /// setup an IFilterPropertyProvider.
		/// </summary>
		public event EventHandler<ListProviderFilterInitArgs> ListProviderFilterInit;


		/// <summary>
        /// Attempts to see if the initialized IListProvider contains FilterPropertyAttributes
        /// which designate properties that need dynamic filtering set on startup, then ties this co
        /// ntrol's helper object to the list provider so that all row adds are handled properly.
        /// </summary>
		/// <param name="listProvider"></param>
		/// <param name="listProviderCorrCode"></param>
		/// <param name="helper"></param>
		internal void SetupFilters(IListProvider listProvider, int listProviderCorrCode, ListProviderComboHelper helper)
		{
			// BeginInit and EndInit bracket every filter property set below, so a provider that
			// supports batch initialization sees them as one change.
			ISupportInitialize initObj = listProvider as ISupportInitialize;
			
			if (initObj != null)
			{
				initObj.BeginInit();
			}

			try
			{

				// Look at all the public properties of the list provider to see
				// if any of them have a FilterProperty attribute on them.
				//
			
				// Using the MetaData info would potentially catch properties that may not have actual properties
				// on the list provider, so we're going at this via good old reflection.  Everyone likes reflection, right?
				foreach (PropertyInfo info in listProvider.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
				{
					// Inherited attributes count too. A property with zero or several FilterProperty
					// attributes is skipped.
					object[] foundAttributes = info.GetCustomAttributes(typeof(FilterPropertyAttribute), true);
				
					if (foundAttributes.Length == 1)
					{
						FilterPropertyAttribute filterProp = foundAttributes[0] as FilterPropertyAttribute;
						// With no subscriber, nothing gets wired, but the helper is still recorded at
						// the end of the method.
						if (ListProviderFilterInit != null)
						{
							ListProviderFilterInitArgs args = new ListProviderFilterInitArgs(helper.Control, 
								helper.Field, 
								filterProp.FilterPropertyName, 
								listProviderCorrCode);
						
							this.ListProviderFilterInit.Invoke(this, args);

							if (args.FilterProvider != null)
							{
								// We can now use the property name and the filter provider to
								// make sure we set our list provider's the first time.
								// This hopefully woulda resulted in a call already to GetProperty()
								//
								args.FilterProvider.PropertyChanged += 
									 new EventHandler<FilterPropertyChangedEventArgs>(FilterProvider_PropertyChanged);

								// The per-provider table is reused when the filter provider is already
								// known, so providers set up earlier keep receiving its changes.
								Hashtable infosForListProv = null;
								if (_propertyInfosForFilterProviders.Contains(args.FilterProvider))
								{
									infosForListProv = _propertyInfosForFilterProviders[args.FilterProvider] as Hashtable;

								}
								else
								{
									infosForListProv = new Hashtable();
								}

								// Hashtable.Add throws if the same list provider is set up twice
								// against the same filter provider.
								infosForListProv.Add(listProvider, info);
								_propertyInfosForFilterProviders[args.FilterProvider] = infosForListProv;

								// Sweet.. TIED IN! we can now just call PropertyChanged, and the ListProviders will take care of themselves.
								//
								if (args.FilterProvider.GetProperty(null) != null)
								{
									// A null filter value leaves the property at whatever the list
									// provider already holds.
									info.SetValue(listProvider, args.FilterProvider.GetProperty(null), null);
								}
							
	
							}
						}
						
					}
				}
			
			}
			finally
			{
				if (initObj != null)
				{
					initObj.EndInit();
				}
			}
			// This also throws on a duplicate list provider. That happens after EndInit, so the
			// init bracket is already closed.
			_helpersForListProviders.Add(listProvider, helper);
	
		}

		private void FilterProvider_PropertyChanged(object sender, FilterPropertyChangedEventArgs e)
		{
			// We only deal with IFilterPropertyProviders.
			IFilterPropertyProvider provider = sender as IFilterPropertyProvider;
			if(provider == null)
			{
				return;
			}

			// Only senders that SetupFilters subscribed reach here, so the table for this provider
			// exists.
			Hashtable infosForListProv = _propertyInfosForFilterProviders[provider] as Hashtable;
			
			
			// Set the new value on all list providers that are listening.
			foreach (object obj in infosForListProv.Keys)
			{
				ListProviderComboHelper helper = _helpersForListProviders[obj] as ListProviderComboHelper;
				
				if (helper != null)
				{
					// The before and after calls run even when the new value is null and nothing
					// is set.
					helper.OnBeforeDynamicFilter();
				}
				
				PropertyInfo info = infosForListProv[obj] as PropertyInfo;
				// A null value never clears a filter. The previous filter stays in place.
				if (e.PropertyValue != null)  // ignore nulls.
				{
					info.SetValue(obj, e.PropertyValue, null);
				}

				if (helper != null)
				{
					helper.OnAfterDynamicFilter();
				}
			}
		}



		/// <summary>
		/// Removes the helper link and takes the list provider out of the filter provider tables,
		/// so it no longer receives property sets.
		/// </summary>
		internal void DropListProvider(IListProvider listProvider)
		{
			if (_helpersForListProviders.Contains(listProvider))
			{
				_helpersForListProviders.Remove(listProvider);
			}

			ArrayList filterProviders = new ArrayList(_propertyInfosForFilterProviders.Keys);
			foreach (IFilterPropertyProvider filterProvider in filterProviders)
			{
				Hashtable infosForListProv = _propertyInfosForFilterProviders[filterProvider] as Hashtable;
				if (infosForListProv != null && infosForListProv.Contains(listProvider))
				{
					infosForListProv.Remove(listProvider);
					filterProvider.PropertyChanged -= 
						new EventHandler<FilterPropertyChangedEventArgs>(FilterProvider_PropertyChanged);
					if (infosForListProv.Count == 0)
					{
						_propertyInfosForFilterProviders.Remove(filterProvider);
					}
				}
			}
		}
	}
}
