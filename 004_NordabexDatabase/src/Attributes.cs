/*
 * Property attributes that Mysql reads through reflection. PrimaryKey picks the WHERE column for
 * Update and Delete. AutoIncrement lets a zero value be replaced by a database-assigned one.
 * MaxLength sizes string columns, and Unique is an Indexed attribute whose Unique flag is fixed.
 */
using System;

namespace Nordabex.Database
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : System.Attribute
    {
    }
     [AttributeUsage(AttributeTargets.Property)]
    public class AutoIncrementAttribute : System.Attribute
    {
    }
     [AttributeUsage(AttributeTargets.Property)]
    public class IgnoreAttribute : System.Attribute
    {
    }
     [AttributeUsage(AttributeTargets.Property)]
    public class IndexedAttribute : System.Attribute
    {
        /// <summary>
        /// Virtual so that UniqueAttribute can pin the flag to true.
        /// </summary>
        public virtual bool Unique { get; set; }
    }
     [AttributeUsage(AttributeTargets.Property)]
    public class MaxLengthAttribute : System.Attribute
    {
        public MaxLengthAttribute(int length)
        {
            Value = length;
        }

        public int Value { get; private set; }
    }
     [AttributeUsage(AttributeTargets.Property)]
    public class UniqueAttribute : IndexedAttribute
    {
        /// <summary>
        /// Always reads true and ignores assignments, so [Unique] cannot be switched off.
        /// </summary>
        public override bool Unique
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
    }
     [AttributeUsage(AttributeTargets.Property)]
    public class NotNullAttribute : System.Attribute
    {
    }
}
