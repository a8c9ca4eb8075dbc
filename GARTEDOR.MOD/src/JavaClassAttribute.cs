/*
 * Attribute carrying a Java class name, supplied at construction and kept in a public field.
 */
using System;

namespace GARTEDOR.MOD
{
    public class JavaClassAttribute : Attribute
    {
        public string JavaClassName;
        public JavaClassAttribute(string javaClassName)
        {
            JavaClassName = javaClassName;
        }
    }
}
