/*
 * Abstract base class exposing three string constants, each equal to its own name.
 */
namespace PC_Application.View.ControlPages
{
    internal abstract class ControlPageObject
    {
        public const string DATA_LOG = "DATA_LOG";
        public const string DEVICE = "DEVICE";
        public const string SECURITY_MANAGER = "SECURITY_MANAGER";

        /// <summary>
        /// Protected, so only derived classes can create instances.
        /// </summary>
        protected ControlPageObject()
        {
        }
    }
}
