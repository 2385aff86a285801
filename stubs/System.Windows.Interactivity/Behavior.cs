// Stand-in for the Blend SDK's System.Windows.Interactivity (not served by any registry here):
// only Behavior<T> with AssociatedObject and OnAttached, as 004's BindableSelectedItems uses them.
namespace System.Windows.Interactivity
{
    /// <summary>
    /// A behavior is a Freezable so that, held in Interaction.Behaviors, its bindings see the
    /// DataContext of the element it is attached to.
    /// </summary>
    public abstract class Behavior : Freezable
    {
        internal abstract void Attach(DependencyObject dependencyObject);

        protected override Freezable CreateInstanceCore()
        {
            return (Freezable)Activator.CreateInstance(GetType());
        }
    }

    public abstract class Behavior<T> : Behavior where T : DependencyObject
    {
        protected T AssociatedObject { get; private set; }

        protected virtual void OnAttached()
        {
        }

        internal override void Attach(DependencyObject dependencyObject)
        {
            AssociatedObject = (T)dependencyObject;
            OnAttached();
        }
    }
}
