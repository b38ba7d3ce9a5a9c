/*
 * Implements the tracer interface by passing each Flush call to the wrapped tracer's pjb method.
 */
using IZalsalioTracer = KasperskyLab.UI.Common.Eka.ITracer;
using ZalsalioTracer = KasperskyLab.UI.Clr.bzl;

namespace zalsalio.ui
{
    public class Tracer : IZalsalioTracer
    {
        private ZalsalioTracer m_tracer;

        public virtual void Flush()
        {
            m_tracer.pjb();
        }
    };
}
