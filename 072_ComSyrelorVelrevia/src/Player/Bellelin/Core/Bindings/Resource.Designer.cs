namespace Player.Bellelin.Core.Bindings {
    
    
    public class Resource : global::_Microsoft.Android.Resource.Designer.Resource {
    }
}
