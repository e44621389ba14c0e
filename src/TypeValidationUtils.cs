/*
 * Builds a one-line error message naming the wrapper type, the member, the rejected value with its
 * runtime type, and the source type declared by a SourceTypeContainerAttribute. The two public
 * methods find the setter property or the method parameter by name through reflection and share
 * the wording in Message.
 */
using System.Reflection;
using Evvavo.Public;

namespace Evvavo.Types.CameraSpaceText_c761e7c941d24e1ea67402ff8c2b216c
{
    /// <summary>
    /// Messages for values that don't convert to a wrapper member's declared source type.
    /// </summary>
    public static class TypeValidationUtils
    {
        public static string GetSetterValidateError(Wrapper wrapper, object value, string setterName)
        {
            var source = wrapper.GetType().GetProperty(setterName).GetCustomAttribute<SourceTypeContainerAttribute>();
            return Message(wrapper, setterName, value, source);
        }

        public static string GetMethodValidateError(Wrapper wrapper, object value, string methodName, int argumentIndex)
        {
            // argumentIndex is zero-based, and the message names the parameter as well, for
            // example "ShowTextForTimeWrapper argument 1 (...)".
            var parameter = wrapper.GetType().GetMethod(methodName).GetParameters()[argumentIndex];
            return Message(wrapper, $"{methodName} argument {argumentIndex} ({parameter.Name})", value, parameter.GetCustomAttribute<SourceTypeContainerAttribute>());
        }

        /// <summary>
        /// A null value prints as 'null' with "no type". If the attribute named Single, then "soon"
        /// would read: 'soon' (String) does not convert to Single.
        /// </summary>
        private static string Message(Wrapper wrapper, string member, object value, SourceTypeContainerAttribute source) =>
            $"{wrapper.GetType().Name}.{member}: '{value ?? "null"}' ({value?.GetType().Name ?? "no type"}) does not convert to {source.Type.Name}";
    }
}
