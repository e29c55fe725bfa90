namespace Sage.Business.Security {
        /// <summary>
        /// Interface of objects that can decode a database Id into related names.
        /// </summary>
        public interface IDatabaseIdNameDecoder {
                /// <summary>
                /// Gets the unique name associated with an Id.
                /// </summary>
                /// <param name="sId">GUID Id of the record.</param>
                /// <returns>Unique name associated with the Id.</returns>
                string GetNameFromId(string sId);

                /// <summary>
                /// Gets the display name associated with an Id.
                /// </summary>
                /// <param name="sId">GUID Id of the record.</param>
                /// <returns>Display name associated with the Id.</returns>
                string GetDisplayNameFromId(string sId);

                /// <summary>
                /// Gets the GUID Id associated with a unique name.
                /// </summary>
                /// <param name="sName">Unique name of the record.</param>
                /// <returns>GUID Id associated with the unique name.</returns>
                string GetIdFromName(string sName);
        }
}
