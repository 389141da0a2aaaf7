/*
 * An exception that carries, beside its message, the BusinessRule list passed to its constructor,
 * exposed through rules.
 */
using System;
using System.Collections.Generic;

namespace DravaZo.Infrastructure
{
    public class BusinessRuleException : Exception
    {
        public BusinessRuleException(string message, List<BusinessRule> rules) : base(message)
        {
            this.rules = rules;
        }

        public List<BusinessRule> rules { get; private set; }
    }
}
