// Stand-in for the Ramco VirtualWorks runtime: request and response state, and the completed async result (see README).
using System;
using System.Threading;

namespace Ramco.VW.RT.State
{
    /// <summary>One browser request as the host hands it to a screen.</summary>
    public class VWRequestState
    {
        public string TaskName { get; set; }
        public string Control { get; set; }
        public string EventName { get; set; }
        public string EventDetails { get; set; }
        public string ServiceName { get; set; }
        public int TransactionScope { get; set; }
        public string TargetActivity { get; private set; }
        public string TargetILBO { get; private set; }

        public void SetTraversal(string sTargetActivity, string sTargetILBO, string sSourceActivity, string sSourceILBO)
        {
            TargetActivity = sTargetActivity;
            TargetILBO = sTargetILBO;
        }
    }

    public class VWResponseState
    {
        public string TargetURL { get; set; }
    }

    public static class VWTransScope
    {
        public const int TASK = 0;
        public const int SEGMENT = 2;
    }
}

namespace Ramco.VW.RT.AsyncResult
{
    using Ramco.VW.RT.State;

    /// <summary>An asynchronous operation that the stand-in has already completed.</summary>
    public class VWAsyncResult : IAsyncResult
    {
        public VWAsyncResult(VWRequestState reqState, VWResponseState response)
        {
            AsyncState = reqState;
            ResponseState = response ?? new VWResponseState();
        }

        public object AsyncState { get; }
        public VWResponseState ResponseState { get; }
        public bool IsCompleted => true;
        public bool CompletedSynchronously => true;
        public WaitHandle AsyncWaitHandle { get; } = new ManualResetEvent(true);
        internal bool Outcome { get; set; }
        internal Exception Error { get; set; }
    }
}
