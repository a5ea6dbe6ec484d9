/*
 * Loads exclusion rules from XML files in a folder and flags clash results that match any enabled
 * rule. LoadExcludingRules scans the folder and passes each file to LoadExcludingRule, which
 * builds one rule group per file. GetRulesItem and GetSubRules turn each condition node into
 * RuleItem objects, and GetConditionType and GetConditionValueType map attribute text to enum
 * values. GetList then runs every result through CheckExcludingRule, which sets IsExceptItem and
 * ExcludingRule from the first rule that matches. The rule list is filled by loading and read by
 * checking, so rules must be loaded before GetList for it to flag anything.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace Jalrirel.VIZZARD
{
    public class FilterConditionManager
    {
        /// <summary>
        /// Holds one group per parsed rule file, in the order the folder listing returns the files.
        /// Only the constructor assigns this list and nothing here clears it, so each later load
        /// appends to what is already there.
        /// </summary>
        List<ExcludingRulesItem> listExcludingRulesItem;

        /// <summary>
        /// Set after a completed non-plugin load; LoadExcludingRules then returns at once on later
        /// non-plugin calls.
        /// </summary>
        public bool IsLoaded { get; set; }
        /// <summary>
        /// When true, loading ignores IsLoaded and never sets it, so every plugin-mode load appends
        /// the folder's rules again.
        /// </summary>
        public bool IsPluginCall { get; set; }

        public FilterConditionManager()
        {
            listExcludingRulesItem = null;

            IsLoaded = false;
            IsPluginCall = false;

            // Starts empty, so GetList works before any load and returns every item unflagged.
            listExcludingRulesItem = new List<ExcludingRulesItem>();
        }

        /// <summary>
        /// Except item 체크
        /// </summary>
        public List<PeldaNo.ClashResultVO> GetList(List<PeldaNo.ClashResultVO> source)
        {
            // Items are flagged in place and the same list is returned; nothing is removed or
            // reordered.
            for (int i = 0; i < source.Count; i++)
            {
                CheckExcludingRule(source[i]);
            }
            return source;
        }

        /// <summary>
        /// Except Item 체크
        /// </summary>
        private void CheckExcludingRule(PeldaNo.ClashResultVO vo)
        {
            // The loops run to the end even after a match, but the IsExceptItem check below stops
            // further CheckRule calls. With rules R1 (no match), R2 (match) and R3, only R1 and R2
            // are evaluated and ExcludingRule gets R2's title. An item that already has
            // IsExceptItem true keeps its existing ExcludingRule.
            for (int i = 0; i < listExcludingRulesItem.Count; i++)
            {
                ExcludingRulesItem item = listExcludingRulesItem[i];
                // Groups with bUse false are skipped entirely.
                if (item.bUse)
                {
                    for (int j = 0; j < item.listExcludingRuleItem.Count; j++)
                    {
                        ExcludingRuleItem tmp = item.listExcludingRuleItem[j];
                        if (!vo.IsExceptItem)
                        {
                            vo.IsExceptItem = tmp.CheckRule(vo);
                            if (vo.IsExceptItem)
                                vo.ExcludingRule = tmp.Title;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// XML 파일 로드
        /// </summary>
        public void LoadExcludingRules(string strPath)
        {
            try
            {
                // A missing folder or an exception returns before IsLoaded is set, so a later call
                // tries the load again.
                if (!IsPluginCall && IsLoaded)
                    return;

                DirectoryInfo directoryInfo = new DirectoryInfo(strPath);
                if (!directoryInfo.Exists)
                    return;

                FileInfo[] files = directoryInfo.GetFiles();
                for (int i = 0; i < files.Length; i++)
                {
                    FileInfo item = files[i];
                    // The comparison is case-sensitive, so a file named with ".XML" is skipped.
                    if (item.Extension.Equals(".xml"))
                        LoadExcludingRule(item.FullName);
                }

                if (!IsPluginCall)
                    IsLoaded = true;
            }
            catch (Exception e) { }
        }

        /// <summary>
        /// Load rules
        /// </summary>
        private void LoadExcludingRule(string strPath)
        {
            try
            {
                if (!File.Exists(strPath))
                    return;

                XmlReader reader = XmlReader.Create(strPath, new XmlReaderSettings { IgnoreComments = true, IgnoreWhitespace = true });
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.Load(reader);

                // On the document node this matches only a root element named ExcludingRules; a
                // file with any other root adds nothing.
                XmlNode excludingRuleItem = xmlDocument.SelectSingleNode("ExcludingRules");
                if (excludingRuleItem == null)
                {
                    return;
                }

                ExcludingRulesItem rulesItem = new ExcludingRulesItem();
                // GetNamedItem returns null for a missing attribute, so reading Value throws and
                // the catch below drops the whole file before anything is added.
                rulesItem.Company = excludingRuleItem.Attributes.GetNamedItem("Company").Value;
                rulesItem.Author = excludingRuleItem.Attributes.GetNamedItem("Author").Value;
                rulesItem.CreateDate = excludingRuleItem.Attributes.GetNamedItem("CreateDate").Value;
                rulesItem.Title = excludingRuleItem.Attributes.GetNamedItem("Title").Value;
                // The group is added before its rules are parsed. If a later rule node throws, for
                // example a missing Title, the group stays in the list with only the rules parsed
                // up to that point.
                listExcludingRulesItem.Add(rulesItem);

                for (int i = 0; i < excludingRuleItem.ChildNodes.Count; i++)
                {
                    XmlNode exceptionItem = excludingRuleItem.ChildNodes[i];

                    ExcludingRuleItem excludingRule = new ExcludingRuleItem();
                    excludingRule.Title = exceptionItem.Attributes.GetNamedItem("Title").Value;

                    //ResultNodeA, ResultNodeB 추가 2014-08-25
                    for (int j = 0; j < exceptionItem.ChildNodes.Count; j++)
                    {
                        XmlNode resultItem = exceptionItem.ChildNodes[j];
                        // Child nodes with other names are ignored, and a repeated ResultNodeA or
                        // ResultNodeB replaces the earlier one.
                        if (resultItem.Name.Equals("ResultNodeA"))
                        {
                            excludingRule.ResultNodeA = GetRulesItem(resultItem);
                            if (excludingRule.ResultNodeA != null)
                                excludingRule.ResultNodeA.InputTarget = RuleInputTarget.A;
                        }
                        else if (resultItem.Name.Equals("ResultNodeB"))
                        {
                            excludingRule.ResultNodeB = GetRulesItem(resultItem);
                            if (excludingRule.ResultNodeB != null)
                                excludingRule.ResultNodeB.InputTarget = RuleInputTarget.B;
                        }
                    }

                    // GetRulesItem returns null on any parse error, so one bad condition drops
                    // this rule only, while the sibling rules are still read.
                    if (excludingRule.ResultNodeA != null && excludingRule.ResultNodeB != null)
                        rulesItem.listExcludingRuleItem.Add(excludingRule);
                }
            }
            catch (Exception e)
            { }
        }

        /// <summary>
        /// 룰 아이템 생성
        /// </summary>
        /// <param name="ruleItemNode"></param>
        /// <returns></returns>
        ConditionRulesItem GetRulesItem(XmlNode ruleItemNode)
        {
            try
            {
                ConditionRulesItem ruleItem = new ConditionRulesItem();
                // Each child node is one condition. A missing required attribute or a Level that
                // is not an integer throws, and the catch returns null for the whole result node.
                for (int rule = 0; rule < ruleItemNode.ChildNodes.Count; rule++)
                {
                    XmlNode itemRule = ruleItemNode.ChildNodes[rule];

                    RuleItem rItem = new RuleItem();
                    string strCondition = itemRule.Attributes.GetNamedItem("Condition").Value;
                    rItem.Condition = GetConditionType(strCondition);

                    // A SubRule condition reads only its child nodes; its own Input, Level and
                    // Value attributes are not read.
                    if (rItem.Condition == ConditionType.SubRule) //Condition이 SubRule일 경우
                    {
                        rItem.SubRules = GetSubRules(itemRule);
                        ruleItem.Rules.Add(rItem);
                    }
                    else //Condition이 기본 조건(SubRule이 아닐경우)
                    {
                        string strInput = itemRule.Attributes.GetNamedItem("Input").Value;
                        // Any Input text other than exactly "NODENAME" becomes ATTRIBUTE, which
                        // then makes KeyName required.
                        if (strInput.Equals("NODENAME"))
                            rItem.Input = RuleInputType.NODENAME;
                        else rItem.Input = RuleInputType.ATTRIBUTE;

                        string strLevel = itemRule.Attributes.GetNamedItem("Level").Value;
                        rItem.Level = Convert.ToInt32(strLevel);
                        // Value is optional; when it is missing, rItem.Value keeps whatever
                        // RuleItem starts with.
                        try
                        {
                            string strValue = itemRule.Attributes.GetNamedItem("Value").Value;
                            rItem.Value = strValue;
                        }
                        catch (Exception e)
                        {
                        }

                        string strType = itemRule.Attributes.GetNamedItem("ValueType").Value;
                        // ValueType is required, but unrecognised text maps to None rather than
                        // failing.
                        rItem.ValueType = GetConditionValueType(strType);

                        if (rItem.Input == RuleInputType.ATTRIBUTE)
                        {
                            string strKeyName = itemRule.Attributes.GetNamedItem("KeyName").Value;
                            rItem.KeyName = strKeyName;
                        }

                        //SubString에 대한 조건 설정
                        if (rItem.Condition == ConditionType.SubString)
                        {
                            // Start and Length are read only for SubString conditions, and both
                            // must be integers.
                            string strStart = itemRule.Attributes.GetNamedItem("Start").Value;
                            rItem.Start = Convert.ToInt32(strStart);
                            string strLength = itemRule.Attributes.GetNamedItem("Length").Value;
                            rItem.Length = Convert.ToInt32(strLength);
                        }

                        if (itemRule.ChildNodes.Count != 0)
                        {
                            // Each child node contributes its Value attribute as one comparison
                            // string, in document order.
                            for (int i = 0; i < itemRule.ChildNodes.Count; i++)
                            {
                                XmlNode itemChild = itemRule.ChildNodes[i];
                                string strIVal = itemChild.Attributes.GetNamedItem("Value").Value;
                                rItem.CompareStrins.Add(strIVal);
                            }
                        }

                        ruleItem.Rules.Add(rItem);
                    }
                }

                return ruleItem;
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Attribute로 부터 타입을 가져옴
        /// </summary>
        ConditionType GetConditionType(string strTmp)
        {
            ConditionType ct = ConditionType.None;

            // Lowercasing makes "BeginsWith" and "beginswith" equivalent. Text that matches no
            // case, such as "begins with" with a space, yields None instead of an error, and a
            // null argument throws.
            string str = strTmp.ToLower();
            switch (str)
            {
                case "contains":
                    ct = ConditionType.Contains;
                    break;
                case "doesnotcontain":
                    ct = ConditionType.Does_Not_Contain;
                    break;
                case "beginswith":
                    ct = ConditionType.Begins_With;
                    break;
                case "endswith":
                    ct = ConditionType.Ends_With;
                    break;
                case "substring":
                    ct = ConditionType.SubString;
                    break;
                case "equals":
                    ct = ConditionType.Equals;
                    break;
                case "doesnotequal":
                    ct = ConditionType.Does_Not_Equal;
                    break;
                case "isgreaterthan":
                    ct = ConditionType.Is_greater_than;
                    break;
                case "isgreaterthanorequalto":
                    ct = ConditionType.Is_greater_than_or_equal_to;
                    break;
                case "islessthan":
                    ct = ConditionType.Is_less_than;
                    break;
                case "islessthanorequalto":
                    ct = ConditionType.Is_less_than_or_equal_to;
                    break;
                case "subrule":
                    ct = ConditionType.SubRule;
                    break;
            }

            return ct;
        }

        /// <summary>
        /// String을 받아서 Enum으로 반환
        /// </summary>
        ConditionValueType GetConditionValueType(string str)
        {
            ConditionValueType ct = ConditionValueType.None;
            // Unlike GetConditionType, this match is case-sensitive, so "string" yields None.
            switch (str)
            {
                case "String":
                    ct = ConditionValueType.String;
                    break;
                case "Integer":
                    ct = ConditionValueType.Integer;
                    break;
            }
            return ct;
        }

        /// <summary>
        /// SubRule List 생성
        /// </summary>
        /// <returns></returns>
        List<RuleItem> GetSubRules(XmlNode node)
        {
            List<RuleItem> lstRules = new List<RuleItem>();
            // There is no catch here, so any exception passes to the caller's catch in
            // GetRulesItem and nulls that whole result node. Nesting stops at this level: a
            // SubRule condition found here is parsed like a plain condition and still needs Input,
            // Level and ValueType.
            for (int rule = 0; rule < node.ChildNodes.Count; rule++)    //SubRule의 개수만큼 루프 돌림
            {
                XmlNode itemRule = node.ChildNodes[rule];    //SubRule Node를 하나 씩 가져옴

                RuleItem rItem = new RuleItem();
                string strCondition = itemRule.Attributes.GetNamedItem("Condition").Value;    //SubRule Attribute의 Condition 값을 가져옴
                rItem.Condition = GetConditionType(strCondition);

                string strInput = itemRule.Attributes.GetNamedItem("Input").Value;    //SubRule Attribute의 Input 값을 가져옴
                if (strInput.Equals("NODENAME"))
                    rItem.Input = RuleInputType.NODENAME;
                else rItem.Input = RuleInputType.ATTRIBUTE;

                string strLevel = itemRule.Attributes.GetNamedItem("Level").Value;    //SubRule Attribute의 Level 값을 가져옴
                rItem.Level = Convert.ToInt32(strLevel);
                try
                {
                    string strValue = itemRule.Attributes.GetNamedItem("Value").Value;    //SubRule Attribute의 Value 값을 가져옴
                    rItem.Value = strValue;
                }
                catch (Exception e)
                {
                    //PatternSubRule에서 Value를 Optional 하다고 판단해서 Exception 처리 함
                }
                string strType = itemRule.Attributes.GetNamedItem("ValueType").Value;    //SubRule Attribute의 ValueType 값을 가져옴
                rItem.ValueType = GetConditionValueType(strType);

                // The same rule as for top-level conditions applies here: ATTRIBUTE input requires
                // KeyName.
                if (rItem.Input == RuleInputType.ATTRIBUTE)
                {
                    string strKeyName = itemRule.Attributes.GetNamedItem("KeyName").Value;    //SubRule Attribute의 KeyName 값을 가져옴
                    rItem.KeyName = strKeyName;
                }

                //SubString에 대한 조건 설정
                if (rItem.Condition == ConditionType.SubString)
                {
                    string strStart = itemRule.Attributes.GetNamedItem("Start").Value;
                    rItem.Start = Convert.ToInt32(strStart);

                    string strLength = itemRule.Attributes.GetNamedItem("Length").Value;
                    rItem.Length = Convert.ToInt32(strLength);
                }

                if (itemRule.ChildNodes.Count != 0)
                {
                    // Comparison strings are collected the same way as in GetRulesItem, one Value
                    // per child node.
                    for (int i = 0; i < itemRule.ChildNodes.Count; i++)
                    {
                        XmlNode itemChild = itemRule.ChildNodes[i];
                        string strIVal = itemChild.Attributes.GetNamedItem("Value").Value;
                        rItem.CompareStrins.Add(strIVal);
                    }
                }

                // Sub-rules are returned in document order, and an empty node gives an empty list.
                lstRules.Add(rItem);
            }

            return lstRules;
        }
    }
}
