using Com.Syrelor.Kmm.Gaba.Base.Store;
using Com.Syrelor.Kmm.Gaba.Base.Store.Binder;

namespace Com.Syrelor.Kmm.Gaba.Base.Store;

public partial class UiMapperKt;
