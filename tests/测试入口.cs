using System.Threading;
using Xunit.Runner.InProc.SystemConsole;

namespace mhp3me_Concept
{
	static class 测试入口
	{
		/// <summary>
		/// The runner queues a job that starts a one-second timer as the run ends, and Mono aborts
		/// when it shuts down while that timer is being made; Main outlives the timer instead.
		/// </summary>
		static int Main(string[] args)
		{
			int 结果 = ConsoleRunner.Run(args).GetAwaiter().GetResult();
			Thread.Sleep(1500);
			return 结果;
		}
	}
}
