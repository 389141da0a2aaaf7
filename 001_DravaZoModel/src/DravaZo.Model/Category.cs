/*
 * Models a named category and checks its name against two business rules, recording each broken
 * one through the inherited AddBrokenRule and then returning the inherited isValid.
 */
using System;
using DravaZo.Infrastructure;
using System.ComponentModel;  

namespace DravaZo.Model
{
    public class Category: ModelBase<Guid>
    {
        [Description("name")]
        public string name { get; set; }

        public override bool Validate()
        {
             if (string.IsNullOrEmpty(name))
                AddBrokenRule(CategoryRules.NameRequired);

            // Skipped for null or empty names, so only NameRequired is reported then; "ab" (length
            // 2) breaks this rule, "abc" does not.
            if (!string.IsNullOrEmpty(name) && name.Length < 3)
                AddBrokenRule(CategoryRules.NameMin3Characters);
            
            return isValid;
        }
    }
    /// <summary>
    /// Each getter builds a new BusinessRule keyed to "Name" on every read.
    /// </summary>
    public class CategoryRules
    {
        public static BusinessRule NameRequired
        {
            get { return new BusinessRule("Name", "É necessário informar um nome."); }
        }
        
        public static BusinessRule NameMin3Characters
        {
            get { return new BusinessRule("Name", "O nome precisa conter no minimo 3 caracteres."); }
        }
    }
}
