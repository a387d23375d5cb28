namespace PureMVC
{
	/// <summary>
	/// A base <see cref="ICommand">ICommand</see> implementation.
	/// </summary>
    /// <remarks>
    /// <para>Your subclass should override the <c>Execute</c>
    /// Method where your business logic will handle the <i>INotification</i>.</para>
    /// </remarks>
	public class SimpleCommand : Notifier, ICommand
	{
        #region ICommand Member

        /// <summary>
        /// Override this in your subclass.
        /// </summary>
        public virtual void Execute(INotification notification)
        {
        }

        #endregion
    }

}
