/*
 * Base for models with an Id of type TId that gather broken business rules: subclasses implement
 * Validate, record failures through AddBrokenRule, and isValid stays true only while none are
 * recorded.
 */
using System.Collections.Generic;

namespace DravaZo.Infrastructure
{
    public abstract class ModelBase<TId>
    {
        private List<BusinessRule> _brokenRules = new List<BusinessRule>();

        public TId Id { get; set; }

        public abstract bool Validate();

        protected void AddBrokenRule(BusinessRule rule)
        {
            _brokenRules.Add(rule);
        }

        protected bool isValid
        {
            get { return _brokenRules.Count == 0; }
        }

        public IEnumerable<BusinessRule> GetBrokenRulesList()
        {
            return _brokenRules;
        }
    }
}
