using Sage.EstPervasiveDriver;

namespace Sage.EstPervasiveDriverUtils.DataFileTool.Filters
{
}
