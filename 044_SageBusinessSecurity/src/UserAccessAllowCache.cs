/*
 * Caches per-user access answers for three kinds of lookup: activity name, alternate activity name
 * and alternate activity prefix. Each kind has its own Hashtable, its own remembered user name and
 * its own pending-key field, and the Hashtable also serves as the lock for that kind. The public
 * Allowed methods answer from the table, or on a miss ask UserClass and store the result; a call
 * for a different user clears the table first, so each kind holds one user's answers at a time.
 * The private asynchronous variants run the same lookup on a lowest-priority thread with an entity
 * service built from the app domain session.
 */
using System;
using System.Collections;
using System.Threading;

using Sage.Business.AOF;

namespace Sage.Business.Security
{
    internal class UserAccessAllowCache
    {
        #region Private Members
        /// <summary>
        /// Built once from the app domain session and reused by every background lookup. If no
        /// session exists it stays null and background lookups do nothing.
        /// </summary>
        private static IEntityService _cachedEntityService;
        /// <summary>
        /// The user whose answers are currently in _htActivityNameCache. The synchronous lookup
        /// reads this field instead of taking a user parameter.
        /// </summary>
        private static string _sActivityNameUserName;
        private static Hashtable _htActivityNameCache;
        /// <summary>
        /// Hands the key to the background thread, which clears it to "" when done. A second call
        /// before the thread runs overwrites it.
        /// </summary>
        private static string _sActivityName;
        private static string _sAlternateActivityNameUserName;
        private static Hashtable _htAlternateActivityNameCache;
        private static string _sAlternateActivityName;
        private static string _sAlternateActivityPrefixUserName;
        private static Hashtable _htAlternateActivityPrefixCache;
        private static string _sAlternatePrefix;
        #endregion

        #region Private Properties
        private static IEntityService AsyncEntityService
        {
            get
            {
                if (_cachedEntityService == null)
                {
                    var session = SecurityServices.GetAppDomainSession();
                    if (session != null)
                        _cachedEntityService = EntityServiceFactory.Create(session);
                }
                return _cachedEntityService;
            }
        }
        #endregion

        #region Activity Name
        /// <summary>
        /// Stores the key in a shared field and starts a lowest-priority thread that resolves it
        /// into the cache. The caller gets no result.
        /// </summary>
        private static void _AsynchronousAllowedForActivityName(string sActivityName)
        {
            _sActivityName = sActivityName;
            Thread t = new Thread(_AllowedForActivityName);
            t.Priority = ThreadPriority.Lowest;
            t.Start();
        }

        /// <summary>
        /// Asks UserClass for the user held in _sActivityNameUserName, so that field must already
        /// be set. Both callers set it or rely on it while holding the cache lock.
        /// </summary>
        private static bool _SynchronousAllowedForActivityName(
            IEntityService ies,
            string sActivityName)
        {
            bool result = UserClass.UserAccessAllowedByName(
                ies, _sActivityNameUserName, sActivityName);

            if ((_htActivityNameCache != null) && (!string.IsNullOrEmpty(sActivityName)))
                _htActivityNameCache[sActivityName] = result;

            return result;
        }

        /// <summary>
        /// Runs under the cache lock, and also locks the shared entity service so two background
        /// lookups never use it at the same time.
        /// </summary>
        private static void _AllowedForActivityName()
        {
            lock (_htActivityNameCache)
            {
                if (AsyncEntityService != null)
                {
                    lock (_cachedEntityService)
                    {
                        _SynchronousAllowedForActivityName(_cachedEntityService, _sActivityName);
                    }
                }
                _sActivityName = "";
            }
        }

        /// <summary>
        /// An empty user name or activity name answers true without any lookup or caching.
        /// </summary>
        internal static bool AllowedForActivityName(
            IEntityService ies,
            string sUserName,
            string sActivityName)
        {
            if ((string.IsNullOrEmpty(sUserName)) || (string.IsNullOrEmpty(sActivityName)))
                return true;

            // CompareExchange installs a new table only if the field is still null, so racing
            // threads all end up locking the same instance.
            if (_htActivityNameCache == null)
                Interlocked.CompareExchange(ref _htActivityNameCache, new Hashtable(), null);

            bool result = false;
            lock (_htActivityNameCache)
            {
                // Switching users drops every cached answer, so one user's answers are never
                // returned for another. For example, alternating calls for A and B clear the table
                // every time.
                if ((string.IsNullOrEmpty(_sActivityNameUserName)) ||
                    (_sActivityNameUserName != sUserName))
                {
                    _htActivityNameCache.Clear();
                    _sActivityNameUserName = sUserName;
                }
                if (_htActivityNameCache.Contains(sActivityName))
                {
                    // Hits return the stored answer with no call to UserClass, including cached
                    // false results.
                    result = Convert.ToBoolean(_htActivityNameCache[sActivityName]);
                }
                else
                {
                    result = _SynchronousAllowedForActivityName(ies, sActivityName);
                }
            }
            return result;
        }
        #endregion

        #region Alternate Activity Name
        /// <summary>
        /// Same background pattern as the activity name variant, using the alternate-name key
        /// field.
        /// </summary>
        private static void _AsynchronousAllowedForAlternateActivityName(string sAlternateName)
        {
            _sAlternateActivityName = sAlternateName;
            Thread t = new Thread(_AllowedForAlternateActivityName);
            t.Priority = ThreadPriority.Lowest;
            t.Start();
        }

        private static bool _SynchronousAllowedForAlternateActivityName(
            IEntityService ies,
            string sAlternateName)
        {
            // Uses the user stored in _sAlternateActivityNameUserName, not a parameter.
            bool result = UserClass.UserAccessAllowedByAlternateId(
                ies, _sAlternateActivityNameUserName, sAlternateName);

            if ((_htAlternateActivityNameCache != null) &&
                (!string.IsNullOrEmpty(sAlternateName)))
                _htAlternateActivityNameCache[sAlternateName] = result;

            return result;
        }

        private static void _AllowedForAlternateActivityName()
        {
            lock (_htAlternateActivityNameCache)
            {
                if (AsyncEntityService != null)
                {
                    lock (_cachedEntityService)
                    {
                        _SynchronousAllowedForAlternateActivityName(_cachedEntityService,
                            _sAlternateActivityName);
                    }
                }
                _sAlternateActivityName = "";
            }
        }

        /// <summary>
        /// Returns true at once for an empty user or alternate name. Otherwise it answers from, or
        /// fills, the alternate name cache for the current user, clearing it when the user changes.
        /// </summary>
        internal static bool AllowedForAlternateActivityName(
            IEntityService ies,
            string sUserName,
            string sAlternateActivityName)
        {
            if ((string.IsNullOrEmpty(sUserName)) || (string.IsNullOrEmpty(sAlternateActivityName)))
                return true;

            if (_htAlternateActivityNameCache == null)
                Interlocked.CompareExchange(ref _htAlternateActivityNameCache, new Hashtable(), null);

            bool result = false;
            lock (_htAlternateActivityNameCache)
            {
                if ((string.IsNullOrEmpty(_sAlternateActivityNameUserName)) ||
                    (_sAlternateActivityNameUserName != sUserName))
                {
                    _htAlternateActivityNameCache.Clear();
                    _sAlternateActivityNameUserName = sUserName;
                }
                if (_htAlternateActivityNameCache.Contains(sAlternateActivityName))
                {
                    result = Convert.ToBoolean(_htAlternateActivityNameCache[sAlternateActivityName]);
                }
                else
                {
                    result = _SynchronousAllowedForAlternateActivityName(ies, sAlternateActivityName);
                }
            }
            return result;
        }
        #endregion

        #region Alternate Activity Prefix
        private static void _AsynchronousAllowedForAlternateActivityPrefix(string sPrefix)
        {
            _sAlternatePrefix = sPrefix;
            Thread t = new Thread(_AllowedForAlternateActivityPrefix);
            t.Priority = ThreadPriority.Lowest;
            t.Start();
        }

        private static bool _SynchronousAllowedForAlternateActivityPrefix(
            IEntityService ies,
            string sPrefix)
        {
            // The prefix answer is cached per exact prefix string, so "AB" and "ABC" are separate
            // entries.
            bool result = UserClass.UserAccessAllowedByAlternateIdPrefix(
                ies, _sAlternateActivityPrefixUserName, sPrefix);

            if ((_htAlternateActivityPrefixCache != null) && (!string.IsNullOrEmpty(sPrefix)))
                _htAlternateActivityPrefixCache[sPrefix] = result;

            return result;
        }

        private static void _AllowedForAlternateActivityPrefix()
        {
            lock (_htAlternateActivityPrefixCache)
            {
                // Unlike the other two background lookups, this one does not lock the shared
                // entity service.
                if (AsyncEntityService != null && _cachedEntityService != null)
                {
                    _SynchronousAllowedForAlternateActivityPrefix(_cachedEntityService, 
                        _sAlternatePrefix);
                }
                _sAlternatePrefix = "";
            }
        }

        /// <summary>
        /// Returns true at once for an empty user or prefix. Otherwise it answers from, or fills,
        /// the prefix cache for the current user, clearing it when the user changes.
        /// </summary>
        internal static bool AllowedForAlternateActivityPrefix(
            IEntityService ies,
            string sUserName,
            string sPrefix)
        {
            if ((string.IsNullOrEmpty(sUserName)) ||
                (string.IsNullOrEmpty(sPrefix)))
                return true;

            if (_htAlternateActivityPrefixCache == null)
                Interlocked.CompareExchange(ref _htAlternateActivityPrefixCache, new Hashtable(), null);

            bool result = false;
            lock (_htAlternateActivityPrefixCache)
            {
                if ((string.IsNullOrEmpty(_sAlternateActivityPrefixUserName)) ||
                    (_sAlternateActivityPrefixUserName != sUserName))
                {
                    _htAlternateActivityPrefixCache.Clear();
                    _sAlternateActivityPrefixUserName = sUserName;
                }
                if (_htAlternateActivityPrefixCache.Contains(sPrefix))
                {
                    result = Convert.ToBoolean(_htAlternateActivityPrefixCache[sPrefix]);
                }
                else
                {
                    result = _SynchronousAllowedForAlternateActivityPrefix(ies, sPrefix);
                }
            }
            return result;
        }
        #endregion
    }
}
