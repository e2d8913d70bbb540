// Stand-in for LiveData.observeForever/removeObserver (AndroidX Lifecycle; host), as 146's stream download service
// watches its work requests: no Java VM runs here, so no value is ever delivered to the observer.
namespace AndroidX.Lifecycle
{
	public abstract partial class LiveData
	{
		public virtual void ObserveForever (IObserver observer) { }

		public virtual void RemoveObserver (IObserver observer) { }
	}
}
