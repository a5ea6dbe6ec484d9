/*
 * Evaluates exclusion conditions against a clash result by reading a name or a user-defined
 * property from one of the two clashing nodes, or from one of its ancestors, and testing that
 * value. RuleItem tests one string against one condition, either as text or as a number, and can
 * delegate to sub-rules that are OR-ed together. ConditionRulesItem picks node A or B of a
 * ClashResultVO, fetches each rule's value through NodeManager, and passes only when every rule
 * passes. ExcludingRuleItem requires both of its rule sets to pass, and ExcludingRulesItem groups
 * such items under a title.
 */
namespace Jalrirel.VIZZARD
{
    using System.Collections.Generic;
    using PeldaNo;

    /// <summary>
    /// One condition on a node value: Level picks how many parents up to read, Input and KeyName
    /// pick the node name or a named property, and Condition together with ValueType picks the
    /// test.
    /// </summary>
    public class RuleItem
    {
        public RuleInputType Input { get; set; }

        public int Level { get; set; }

        public ConditionType Condition { get; set; }

        public object Value { get; set; }

        public ConditionValueType ValueType { get; set; }

        public string KeyName { get; set; }

        /// <summary>
        /// Start and Length are read only by the SubString condition and mark the slice of the
        /// source to compare.
        /// </summary>
        public int Start { get; set; }

        public int Length { get; set; }

        /// <summary>
        /// Read only by SubString: when non-empty, the slice passes if it equals any entry here,
        /// and Value is ignored.
        /// </summary>
        public List<string> CompareStrins { get; set; }

        /// <summary>
        /// Read only by the SubRule condition; the entries are checked in order and the first
        /// passing one makes this rule pass.
        /// </summary>
        public List<RuleItem> SubRules { get; set; }

        /// <summary>
        /// Both lists start empty rather than null, so CheckRule can read their Count without a
        /// null check.
        /// </summary>
        public RuleItem()
        {
            CompareStrins = new List<string>();
            SubRules = new List<RuleItem>();
        }

        /// <summary>
        /// 비교
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public bool CheckRule(string source)
        {
            // Stays false unless a branch sets it, so None, a condition that has no case under the
            // current ValueType, a ValueType other than String or Integer, and any exception all
            // yield false.
            bool result = false;

            try
            {
                if (ValueType == ConditionValueType.String)
                {
                    string compareValue = string.Empty;

                    // Sub-rules carry their own values, so Value is not read for SubRule; a null
                    // Value compares as the empty string, which every source contains, starts with
                    // and ends with.
                    if (Condition != ConditionType.SubRule)
                    {
                        if (Value != null)
                            compareValue = Value.ToString();
                    }

                    switch (Condition)
                    {
                        case ConditionType.None: break;
                        case ConditionType.Contains:             // 문자포함
                            result = source.Contains(compareValue);
                            break;

                        case ConditionType.Does_Not_Contain:         // 문자 미포함
                            result = !source.Contains(compareValue);
                            break;

                        case ConditionType.Begins_With:          // 문자 시작
                            result = source.StartsWith(compareValue);
                            break;

                        case ConditionType.Ends_With:            // 문자 끝
                            result = source.EndsWith(compareValue);
                            break;

                        case ConditionType.SubString:            // 문자열
                            // Only the source length is checked against Length; a Start that
                            // pushes the slice past the end makes Substring throw, and the catch
                            // below turns that into false. Example: source "AB1234", Start 2,
                            // Length 2 gives the slice "12".
                            if (source.Length < Length) break;
                            
                            string subString = source.Substring(Start, Length);
                            if (CompareStrins.Count == 0)
                            {
                                result = subString.Equals(compareValue);
                            }
                            else
                            {
                                for (int i = 0; i < CompareStrins.Count; i++)
                                {
                                    string compareStr = CompareStrins[i];
                                    if (subString.Equals(compareStr))
                                    {
                                        result = true;
                                        break;
                                    }
                                }
                            }
                            break;

                        case ConditionType.Equals:                    // 문자열 동일
                            result = source.Equals(compareValue);
                            break;

                        case ConditionType.Does_Not_Equal:            // 문자열 미동일
                            result = !source.Equals(compareValue);
                            break;

                        // Sub-rules are OR-ed: the loop stops at the first one that passes, and
                        // with no sub-rules the result stays false. Each sub-rule applies its own
                        // ValueType to the same source.
                        case ConditionType.SubRule:
                            for (int i = 0; i < SubRules.Count; i++)
                            {
                                RuleItem item = SubRules[i];

                                result = item.CheckRule(source);

                                if (result)
                                    break;
                            }
                            break;
                    }
                }
                else if (ValueType == ConditionValueType.Integer)
                {
                    // Both sides are parsed as float with the current culture's number format, so
                    // "2.5" compares as 2.5; a source that is not a number, such as an empty
                    // string, throws and the rule yields false.
                    float x = System.Convert.ToSingle(source);
                    float y = System.Convert.ToSingle(Value);

                    switch (Condition)
                    {
                        case ConditionType.None: break;
                        case ConditionType.Equals:                  
                            if (x == y)
                                result = true;
                            break;

                        case ConditionType.Does_Not_Equal:           
                            if (x != y)
                                result = true;
                            break;

                        case ConditionType.Is_greater_than:  
                            if (x > y)
                                result = true;
                            break;

                        case ConditionType.Is_greater_than_or_equal_to: 
                            if (x >= y)
                                result = true;
                            break;

                        case ConditionType.Is_less_than:     
                            if (x < y)
                                result = true;
                            break;

                        case ConditionType.Is_less_than_or_equal_to: 
                            if (x <= y)
                                result = true;
                            break;

                        // Same OR-ed evaluation as in the string branch, reached only when this
                        // rule's own ValueType is Integer.
                        case ConditionType.SubRule:
                            for (int i = 0; i < SubRules.Count; i++)
                            {
                                RuleItem item = SubRules[i];

                                result = item.CheckRule(source);

                                if (result)
                                    break;
                            }
                            break;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Logs the full exception text, and the method then returns false.
                DebugManager.Show("RuleItem:CheckRule", ex.ToString());
            }

            return result;
        }
    }

    /// <summary>
    /// A set of rules that must all hold for the node on one side of a clash.
    /// </summary>
    public class ConditionRulesItem
    {
        public RuleInputTarget InputTarget { get; set; }

        public List<RuleItem> Rules { get; set; }

        public ConditionRulesItem()
        {
            Rules = new List<RuleItem>();
        }

        public void SetInputTarget(RuleInputTarget target)
        {
            this.InputTarget = target;
        }

        /// <summary>
        /// AND over Rules: true only when the number of passing rules equals Rules.Count, so an
        /// empty list passes (0 equals 0). If GetNode returns null for a rule's Level, or a
        /// property rule's KeyName is absent on that node, the loop stops and the whole set fails
        /// even if the remaining rules would pass. Example: three rules of which two pass gives
        /// ruleCount 2, not 3, so the result is false.
        /// </summary>
        public bool CheckRule(ClashResultVO vo)
        {
            bool result = false;
            int ruleCount = 0;
            bool subResult = false;

            for (int i = 0; i < Rules.Count; i++)
            {
                RuleItem item = Rules[i];

                string nodeValue = string.Empty;
                // Any target other than A reads node B.
                int nodeIndex = InputTarget == RuleInputTarget.A ? vo.NodeAIndex : vo.NodeBIndex;

                // Level counts parent steps from the clashing node; 0 tests the node itself.
                NodeVO node = Jalrirel.VIZZARD.NodeManager.GetNode(nodeIndex, item.Level);

                if (node != null)
                {
                    // Any Input other than NODENAME is handled as a user-property lookup by
                    // KeyName.
                    if (item.Input == RuleInputType.NODENAME)
                        nodeValue = node.NodeName;
                    else
                    {
                        UserPropertyVO property = Jalrirel.VIZZARD.NodeManager.GetNodeProperty(node.Index, item.KeyName);
                        if (property != null)
                            nodeValue = property.Value;
                        else
                        {
                            subResult = true;
                            break;
                        }
                    }

                    if (item.CheckRule(nodeValue))
                        ruleCount++;
                }
                else
                {
                    subResult = true;
                    break;
                }
            }

            if (!subResult)
            {
                if (Rules.Count == ruleCount)
                    result = true;
            }

            return result;
        }
    }

    /// <summary>
    /// 제외조건 - 노드명, 노드프로퍼티
    /// </summary>
    public class ExcludingRuleItem
    {
        /// <summary>
        /// CheckRule does not read this flag; it applies the rules whatever bUse holds.
        /// </summary>
        public bool bUse { get; set; }
        public string Title { get; set; }
        public ConditionRulesItem ResultNodeA { get; set; }
        public ConditionRulesItem ResultNodeB { get; set; }

        /// <summary>
        /// ResultNodeA and ResultNodeB start null and both have to be assigned before CheckRule is
        /// called.
        /// </summary>
        public ExcludingRuleItem()
        {
            bUse = true;
            ResultNodeA = null;
            ResultNodeB = null;
        }

        /// <summary>
        /// Both sets are always evaluated, with no short-circuit, before being combined with AND.
        /// Which node each set reads comes from its own InputTarget, not from the property it is
        /// stored in.
        /// </summary>
        public bool CheckRule(ClashResultVO vo)
        {
            bool result = this.ResultNodeA.CheckRule(vo);
            bool result2 = this.ResultNodeB.CheckRule(vo);

            if (result && result2)
                return true;

            return false;
        }
    }

    /// <summary>
    /// 제외조건 그룹
    /// </summary>
    public class ExcludingRulesItem
    {
        public bool bUse { get; set; }
        public string Company { get; set; }
        public string Author { get; set; }
        public string CreateDate { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// This class only holds the exclusion items; it has no method that evaluates them.
        /// </summary>
        public List<ExcludingRuleItem> listExcludingRuleItem { get; set; }

        public ExcludingRulesItem()
        {
            bUse = true;
            listExcludingRuleItem = new List<ExcludingRuleItem>();
        }

        /// <summary>
        /// Returns Title, so list controls that call ToString show the group by its title.
        /// </summary>
        public override string ToString()
        {
            return Title;
        }
    }
}
