/*
 * IValidator returns a repaired value, which may be a different instance. Validator adds a helper
 * that forwards to a validator for subtype V only when the runtime type matches, and it always
 * returns the original object.
 */
namespace Psspec.Validators
{
    public interface IValidator<T>
    {
        T RestoreValidData( T toRestore );
    }

    public abstract class Validator<T> : IValidator<T>
    {
        #region IValidator<T> Members

        public abstract T RestoreValidData(T toRestore);

        #endregion

        #region Protected Methods/Functions

        protected T RestoreValidData<V>(IValidator<V> validator, T toRestore)
            where V : T
        {
            if( toRestore is V )
            {
                validator.RestoreValidData((V)(object)toRestore);
            }

            return toRestore;
        }

        #endregion
    }
}
