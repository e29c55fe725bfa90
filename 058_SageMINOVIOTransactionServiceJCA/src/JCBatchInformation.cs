/*
 * Job cost batch details. It adds nothing to LegacyBatchInformation, and its internal constructor
 * limits creation to this assembly.
 */
using System;
using Sage.MINOVIO.TransactionService;

namespace Sage.MINOVIO.TransactionServiceJCAddin
{
	public class JCBatchInformation : LegacyBatchInformation
	{
		internal JCBatchInformation( string applicationOfOrigin, string batchId, string sourceDescription, DateTime batchDate )
			: base( applicationOfOrigin, batchId, sourceDescription, batchDate )
		{
		}
	}
}
