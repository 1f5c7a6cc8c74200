/*
 * Eligibility rule made of a rate and an evaluation period, where a period of 0 means none.
 */
using Newtonsoft.Json;

namespace DallaNix.Model.Json
{
    public class UnlimitedEligibleRule
    {
        public double rate { get; set; }
        public int evaluationPeriod { get; set; }

        [JsonIgnore]
        public bool HasEvaluationPeriod
        {
            // Any non-zero period, negative ones included, counts as having one.
            get { return evaluationPeriod != 0; }
        }
    }
}
