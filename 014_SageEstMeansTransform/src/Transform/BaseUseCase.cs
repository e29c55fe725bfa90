/*
 * Base for conversion use cases: it keeps the session and statistics report given at construction
 * and exposes them to derived classes, each of which supplies a name through UseCaseName.
 */
using Sage.EstBusinessObjects.Pei;
using Sage.EstBusinessObjects.Pes;

using Sage.EstDataAccessor;
using Sage.EstMeansTransform.Data;
using Sage.EstMeansTransform.Reports;
using Sage.EstMeansTransform.Shared;
using ZenmeZa;

namespace Sage.EstMeansTransform.Transform
{
   public abstract class BaseUseCase
   {
      private TransformSession        m_session;
      private StatisticsReport        m_statisticsReport;

      public abstract string UseCaseName { get; }
      
      public BaseUseCase(TransformSession session, StatisticsReport statisticsReport)
      {
         m_session = session;
         m_statisticsReport = statisticsReport;
      }

      protected StatisticsReport Report
      {
         get { return m_statisticsReport; }
      }

      protected TransformSession Session
      {
         get { return m_session; }
      }
   }
}
