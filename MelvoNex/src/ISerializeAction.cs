/*
 * Declares one parameterless SerializationAction method for implementing types.
 */
namespace MelvoNex {
    public interface ISerializeAction {
        void SerializationAction();
    }
}
