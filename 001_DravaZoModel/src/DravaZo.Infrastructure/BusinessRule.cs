/*
 * Pairs a property name with a rule text; both are set only through the constructor.
 */
namespace DravaZo.Infrastructure
{
    public class BusinessRule
    {
        public BusinessRule(string property, string rule)
        {
            this.property = property;
            this.rule = rule;
        }

        public string property { get; private set; }

        public string rule { get; private set; }
    }
}
