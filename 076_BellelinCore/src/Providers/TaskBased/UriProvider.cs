/*
 * Adapts ValueProvider<Uri> to the IUriProvider interface, with each constructor passing its
 * argument unchanged to the matching base constructor. The attribute marks the class obsolete in
 * favour of using ValueProvider<Uri> directly.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.Core.Providers.TaskBased
{
    [Obsolete("[2018/11/19]: Use the ValueProvider<Uri> instead.")]
    public class UriProvider
        : ValueProvider<Uri>, IUriProvider
    {
        public UriProvider(Uri value)
            : base(value)
        { }

        public UriProvider(Func<Uri> valueRetrievalDelegate)
            : base(valueRetrievalDelegate)
        { }

        public UriProvider(Task<Uri> valueTask)
            : base(valueTask)
        { }

        public UriProvider(Func<Nullable<CancellationToken>, Task<Uri>> valueTaskRetrievalDelegate)
            : base(valueTaskRetrievalDelegate)
        { }
    }
}
