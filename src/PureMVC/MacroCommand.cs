/*
 * Runs a fixed list of command types in the order they were added. The constructor fills the list
 * through InitializeMacroCommand, and Execute creates a fresh instance of each type and passes it
 * the same notification. Execute empties the list as it goes, so one MacroCommand instance runs
 * its sub-commands only once.
 */
using System;
using System.Collections.Generic;

namespace PureMVC
{
    /// <summary>
    /// A base <code>ICommand</code> implementation that executes other <code>ICommands</code>.
    /// </summary>
    /// <remarks>
    /// <para>An <c>MacroCommand</c> maintains an list of <c>ICommand</c> Class references called <i>SubCommands</i>.</para>
    /// 
    /// <para>Unlike <c>SimpleCommand</c>, your subclass
    /// should not override <c>execute</c> but instead, should
    /// override the <c>initializeMacroCommand</c> method,
    /// calling <c>addSubCommand</c> once for each <see cref="ICommand"/>
    /// you wish to be executed when the <c>MacroCommand</c> is invoked.</para>
    /// </remarks>
    public class MacroCommand : Notifier, ICommand
    {
        #region Vars
        /// <summary>
        /// Holds types, not instances, so each command object is built at Execute time and no
        /// command object outlives its run.
        /// </summary>
        private IList<Type> m_subCommands;
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// <remarks>You should not need to define a constructor, instead, override
        /// the <c>initializeMacroCommand</c> method.</remarks>
        /// <remarks>If your subclass does define a constructor, be
        /// sure to call <c>base()</c>.</remarks>
        /// </summary>
        public MacroCommand()
        {
            m_subCommands = new List<Type>();
            // Because this is called from the base constructor, an override runs before the
            // subclass constructor body: it sees field initializers but not values set in that
            // body.
            InitializeMacroCommand();
        }

        #endregion

        #region ICommand Members

        /// <summary>
        /// Executes the <i>SubCommands</i> in the order in which they were registered.
        /// <remarks>You should not need to alter or override this Method.</remarks>
        /// </summary>
        public virtual void Execute(INotification notification)
        {
            while (m_subCommands.Count > 0)
            {
                // Activator.CreateInstance needs a public parameterless constructor; otherwise it
                // throws, and Execute stops with the remaining types left in the list.
                Object obj = Activator.CreateInstance(m_subCommands[0]);               
                // Types that do not implement ICommand are still created, then dropped without
                // running.
                if (obj is ICommand)
                {
                    ICommand cmd = (ICommand)obj;
                    cmd.Execute(notification);
                }  
                // Removal comes after Execute, so if a sub-command throws, its type stays at the
                // front of the list.
                m_subCommands.RemoveAt(0);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Initialize the <c>MacroCommand</c>.
        /// <remarks>
        /// <para>In your subclass, override this method to 
        /// initialize the <c>MacroCommand</c>'s <i>SubCommand</i>
        /// list with <see cref="ICommand"/> class references
        /// like this:</para>
        ///
        /// <example>
        /// // Initialize MyMacroCommand
        /// override protected function InitializeMacroCommand()
        /// {
        ///   AddSubCommand( com.me.myapp.controller.FirstCommand );
        ///   AddSubCommand( com.me.myapp.controller.SecondCommand );
        ///   AddSubCommand( com.me.myapp.controller.ThirdCommand );
        /// }
        /// </example>
        ///
        /// <para>Note that <i>SubCommand</i>s may be any
        /// <c>ICommand</c> implementor, <c>MacroCommand</c>s or <c>SimpleCommands</c> are both acceptable.</para>
        /// </remarks>
        /// </summary>
        virtual protected void InitializeMacroCommand()
        {  
        }

        #endregion
      
        #region Utilities

        /// <summary>
        /// Add a <i>SubCommand</i>.
        /// <remarks>
        /// <para>The <i>SubCommand</i>s will be called in First In/First Out (FIFO) order.</para>
        /// </remarks>
        /// </summary>
        protected void AddSubCommand(System.Type commandType)
        {
            // Duplicates are allowed: adding a type twice runs it twice.
            m_subCommands.Add(commandType);
        }
        #endregion
    }

}
