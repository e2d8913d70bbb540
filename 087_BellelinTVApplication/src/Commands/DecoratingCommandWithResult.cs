/*
 * Base for commands that wrap another command with the same input and output types. Both the check
 * and the execution are forwarded to that inner command, so a subclass overrides only what it
 * changes.
 */
using Bellelin.Core.Commands;
using Bellelin.Core.DecoratorPattern;

using System;

namespace Bellelin.TV.Application.Commands {

    [Obsolete( "2019-10-21 Will be gone. No need for a new implementation as ICommand is also obsolete." )]
    public abstract class DecoratingCommandWithResult<TInput, TOutput> : IDecorator<ICommand<TInput, TOutput >>, ICommand<TInput, TOutput > {
        public virtual ICommand<TInput,TOutput> DecoratedObject {get ;private set; }

        protected DecoratingCommandWithResult( ICommand<TInput, TOutput> decorated) {
            this.DecoratedObject = decorated;   
        }

        public virtual bool CanExecute( TInput parameter ) {
            return this.DecoratedObject.CanExecute( parameter );
        }

        public virtual TOutput Execute( TInput parameter ) {
            // The virtual CanExecute is consulted first. An override that refuses the input makes
            // this throw InvalidOperationException before the wrapped command runs.
            if ( CanExecute( parameter ) == false ) {
                throw new InvalidOperationException();
            }

            return this.DecoratedObject.Execute( parameter );
        }

    }
}
