/*
 * Contract for objects the serializer calls after each deserialization.
 */
namespace MelvoNex {
    public interface IRestoreActions {
        void RestoreActions();
    }
}
