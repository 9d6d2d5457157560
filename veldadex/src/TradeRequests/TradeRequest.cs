/*
 * Request message derived from ReqBase that carries an integer code and three untyped object
 * slots, plus static helpers that start the runtime loader or return fixed flags.
 */
#nullable enable

using System.Runtime.CompilerServices;
using veldadex.trans.msg.req;

namespace TradeRequests {
    internal class TradeRequest : ReqBase {
        public int Code;
        public object Body;
        public object Header;
        public object Extra;
        /// <summary>
        /// NoInlining stops the JIT from folding these calls into callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void InitializeRuntime() { RuntimeSupport.Loader.Initialize(); }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsEnabled() { return true; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsDisabled() { return false; }
    }
}
