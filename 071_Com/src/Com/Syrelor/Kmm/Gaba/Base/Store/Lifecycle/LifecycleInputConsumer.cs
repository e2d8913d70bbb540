using Com.Syrelor.Kmm.Gaba.Base.Store.Binder;

namespace Com.Syrelor.Kmm.Gaba.Base.Store.Lifecycle;

public partial class LifecycleInputConsumer : IGabaLifecycle;
