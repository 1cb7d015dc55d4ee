using ObvaRen.Genesis.Framework.PDS.TagValidator;
using FluentValidation.Results;
using ObvaRen.Genesis.Framework.PDS.Entity;
using System.Collections.Generic;

namespace ObvaRen.TagValidators.Series.Two
{
    public class AppProcessChoiceLuxTagValidator : ITagSpecificValidator
    {
        
        public override ValidationResult IsSatisfiedby(EntityBase entity)
        {
            List<ValidationFailure> failures = new List<ValidationFailure>();
            var isExternalFund = JsonHelpers.GetValue<bool>(entity, "COFIsExternal");
            var diversifiedFund = JsonHelpers.GetValue<bool>(entity, "COFIsDiversified");
            var pChoiceDiversifiedFund1 = JsonHelpers.GetValue<bool>(entity, "PChoiceDiversifiedFund1");
            var pChoiceDiversifiedFundValue1 = JsonHelpers.GetValue<string>(entity, "PChoiceDiversifiedFundValue1");
            var pChoiceDiversifiedFund2 = JsonHelpers.GetValue<bool>(entity, "PChoiceDiversifiedFund2");
            var pChoiceDiversifiedFundValue2 = JsonHelpers.GetValue<string>(entity, "PChoiceDiversifiedFundValue2");
            var pChoiceDiversifiedFund3 = JsonHelpers.GetValue<bool>(entity, "PChoiceDiversifiedFund3");
            var pChoiceDiversifiedFundValue3 = JsonHelpers.GetValue<string>(entity, "PChoiceDiversifiedFundValue3");
            var pChoiceDiversifiedFund4 = JsonHelpers.GetValue<bool>(entity, "PChoiceDiversifiedFund4");
            var pChoiceDiversifiedFundValue4 = JsonHelpers.GetValue<string>(entity, "PChoiceDiversifiedFundValue4");
            var pChoiceDiversifiedFund5 = JsonHelpers.GetValue<bool>(entity, "PChoiceDiversifiedFund5");
            var pChoiceDiversifiedFundValue5 = JsonHelpers.GetValue<string>(entity, "PChoiceDiversifiedFundValue5");
            var pChoiceDiversifiedFund6 = JsonHelpers.GetValue<bool>(entity, "PChoiceDiversifiedFund6");
            var pChoiceDiversifiedFundValue6 = JsonHelpers.GetValue<string>(entity, "PChoiceDiversifiedFundValue6");
            var pChoiceDiversifiedFund7 = JsonHelpers.GetValue<bool>(entity, "PChoiceDiversifiedFund7");
            var pChoiceDiversifiedFundValue7 = JsonHelpers.GetValue<string>(entity, "PChoiceDiversifiedFundValue7");
            var pChoiceDiversifiedFund8 = JsonHelpers.GetValue<bool>(entity, "PChoiceDiversifiedFund8");
            var pChoiceDiversifiedFundValue8 = JsonHelpers.GetValue<string>(entity, "PChoiceDiversifiedFundValue8");
            var pChoiceDiversifiedFund9 = JsonHelpers.GetValue<bool>(entity, "PChoiceDiversifiedFund9");
            var pChoiceDiversifiedFundValue9 = JsonHelpers.GetValue<string>(entity, "PChoiceDiversifiedFundValue9");
            var pChoiceDiversifiedFund10 = JsonHelpers.GetValue<bool>(entity, "PChoiceDiversifiedFund10");
            var pChoiceDiversifiedFundValue10 = JsonHelpers.GetValue<string>(entity, "PChoiceDiversifiedFundValue10");
            var pChoiceDiversifiedFund11 = JsonHelpers.GetValue<bool>(entity, "PChoiceDiversifiedFund11");
            var pChoiceDiversifiedFundValue11 = JsonHelpers.GetValue<string>(entity, "PChoiceDiversifiedFundValue11");
            var pChoiceDiversifiedFund12 = JsonHelpers.GetValue<bool>(entity, "PChoiceDiversifiedFund12");
            var pChoiceDiversifiedFundValue12 = JsonHelpers.GetValue<string>(entity, "PChoiceDiversifiedFundValue12");
            var pChoiceDiversifiedFund13 = JsonHelpers.GetValue<bool>(entity, "PChoiceDiversifiedFund13");
            var pChoiceDiversifiedFundValue13 = JsonHelpers.GetValue<string>(entity, "PChoiceDiversifiedFundValue13");
            var pChoiceDiversifiedFund14 = JsonHelpers.GetValue<bool>(entity, "PChoiceDiversifiedFund14");
            var pChoiceDiversifiedFundValue14 = JsonHelpers.GetValue<string>(entity, "PChoiceDiversifiedFundValue14");
            var pChoiceDiversifiedFund15 = JsonHelpers.GetValue<bool>(entity, "PChoiceDiversifiedFund15");
            var pChoiceDiversifiedFundValue15 = JsonHelpers.GetValue<string>(entity, "PChoiceDiversifiedFundValue15");
            var pChoiceDiversifiedFund16 = JsonHelpers.GetValue<bool>(entity, "PChoiceDiversifiedFund16");
            var pChoiceDiversifiedFundValue16 = JsonHelpers.GetValue<string>(entity, "PChoiceDiversifiedFundValue16");
            var pChoiceDiversifiedFund17 = JsonHelpers.GetValue<bool>(entity, "PChoiceDiversifiedFund17");
            var pChoiceDiversifiedFundValue17 = JsonHelpers.GetValue<string>(entity, "PChoiceDiversifiedFundValue17");
            var pChoiceDiversifiedFund18 = JsonHelpers.GetValue<bool>(entity, "PChoiceDiversifiedFund18");
            var pChoiceDiversifiedFundValue18 = JsonHelpers.GetValue<string>(entity, "PChoiceDiversifiedFundValue18");
            var pChoiceDiversifiedFund19 = JsonHelpers.GetValue<bool>(entity, "PChoiceDiversifiedFund19");
            var pChoiceDiversifiedFundValue19 = JsonHelpers.GetValue<string>(entity, "PChoiceDiversifiedFundValue19");
            var equitiesFund = JsonHelpers.GetValue<bool>(entity, "COFIsEquities");
            var pChoiceEquitiesFund1 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund1");
            var pChoiceEquitiesFundValue1 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue1");
            var pChoiceEquitiesFund2 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund2");
            var pChoiceEquitiesFundValue2 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue2");
            var pChoiceEquitiesFund3 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund3");
            var pChoiceEquitiesFundValue3 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue3");
            var pChoiceEquitiesFund4 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund4");
            var pChoiceEquitiesFundValue4 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue4");
            var pChoiceEquitiesFund5 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund5");
            var pChoiceEquitiesFundValue5 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue5");
            var pChoiceEquitiesFund6 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund6");
            var pChoiceEquitiesFundValue6 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue6");
            var pChoiceEquitiesFund7 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund7");
            var pChoiceEquitiesFundValue7 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue7");
            var pChoiceEquitiesFund8 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund8");
            var pChoiceEquitiesFundValue8 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue8");
            var pChoiceEquitiesFund9 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund9");
            var pChoiceEquitiesFundValue9 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue9");
            var pChoiceEquitiesFund10 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund10");
            var pChoiceEquitiesFundValue10 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue10");
            var pChoiceEquitiesFund11 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund11");
            var pChoiceEquitiesFundValue11 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue11");
            var pChoiceEquitiesFund12 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund12");
            var pChoiceEquitiesFundValue12 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue12");
            var pChoiceEquitiesFund13 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund13");
            var pChoiceEquitiesFundValue13 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue13");
            var pChoiceEquitiesFund14 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund14");
            var pChoiceEquitiesFundValue14 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue14");
            var pChoiceEquitiesFund15 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund15");
            var pChoiceEquitiesFundValue15 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue15");
            var pChoiceEquitiesFund16 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund16");
            var pChoiceEquitiesFundValue16 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue16");
            var pChoiceEquitiesFund17 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund17");
            var pChoiceEquitiesFundValue17 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue17");
            var pChoiceEquitiesFund18 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund18");
            var pChoiceEquitiesFundValue18 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue18");
            var pChoiceEquitiesFund19 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund19");
            var pChoiceEquitiesFundValue19 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue19");
            var pChoiceEquitiesFund20 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund20");
            var pChoiceEquitiesFundValue20 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue20");
            var pChoiceEquitiesFund21 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund21");
            var pChoiceEquitiesFundValue21 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue21");
            var pChoiceEquitiesFund22 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund22");
            var pChoiceEquitiesFundValue22 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue22");
            var pChoiceEquitiesFund23 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund23");
            var pChoiceEquitiesFundValue23 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue23");
            var pChoiceEquitiesFund24 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund24");
            var pChoiceEquitiesFundValue24 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue24");
            var pChoiceEquitiesFund25 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund25");
            var pChoiceEquitiesFundValue25 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue25");
            var pChoiceEquitiesFund26 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund26");
            var pChoiceEquitiesFundValue26 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue26");
            var pChoiceEquitiesFund27 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund27");
            var pChoiceEquitiesFundValue27 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue27");
            var pChoiceEquitiesFund28 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund28");
            var pChoiceEquitiesFundValue28 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue28");
            var pChoiceEquitiesFund29 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund29");
            var pChoiceEquitiesFundValue29 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue29");
            var pChoiceEquitiesFund30 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund30");
            var pChoiceEquitiesFundValue30 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue30");
            var pChoiceEquitiesFund31 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund31");
            var pChoiceEquitiesFundValue31 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue31");
            var pChoiceEquitiesFund32 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund32");
            var pChoiceEquitiesFundValue32 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue32");
            var pChoiceEquitiesFund33 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund33");
            var pChoiceEquitiesFundValue33 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue33");
            var pChoiceEquitiesFund34 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund34");
            var pChoiceEquitiesFundValue34 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue34");
            var pChoiceEquitiesFund35 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund35");
            var pChoiceEquitiesFundValue35 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue35");
            var pChoiceEquitiesFund36 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund36");
            var pChoiceEquitiesFundValue36 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue36");
            var pChoiceEquitiesFund37 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund37");
            var pChoiceEquitiesFundValue37 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue37");
            var pChoiceEquitiesFund38 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund38");
            var pChoiceEquitiesFundValue38 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue38");
            var pChoiceEquitiesFund39 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund39");
            var pChoiceEquitiesFundValue39 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue39");
            var pChoiceEquitiesFund40 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund40");
            var pChoiceEquitiesFundValue40 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue40");
            var pChoiceEquitiesFund41 = JsonHelpers.GetValue<bool>(entity, "PChoiceEquitiesFund41");
            var pChoiceEquitiesFundValue41 = JsonHelpers.GetValue<string>(entity, "PChoiceEquitiesFundValue41");
            var monetaryFund = JsonHelpers.GetValue<bool>(entity, "COFIsMonetary");
            var pChoiceMonetaryFund1 = JsonHelpers.GetValue<bool>(entity, "PChoiceMonetaryFund1");
            var pChoiceMonetaryFundValue1 = JsonHelpers.GetValue<string>(entity, "PChoiceMonetaryFundValue1");
            var pChoiceMonetaryFund2 = JsonHelpers.GetValue<bool>(entity, "PChoiceMonetaryFund2");
            var pChoiceMonetaryFundValue2 = JsonHelpers.GetValue<string>(entity, "PChoiceMonetaryFundValue2");
            var pChoiceMonetaryFund3 = JsonHelpers.GetValue<bool>(entity, "PChoiceMonetaryFund3");
            var pChoiceMonetaryFundValue3 = JsonHelpers.GetValue<string>(entity, "PChoiceMonetaryFundValue3");
            var bondsFund = JsonHelpers.GetValue<bool>(entity, "COFIsBonds");
            var pChoiceBondsFund1 = JsonHelpers.GetValue<bool>(entity, "PChoiceBondsFund1");
            var pChoiceBondsFundValue1 = JsonHelpers.GetValue<string>(entity, "PChoiceBondsFundValue1");
            var pChoiceBondsFund2 = JsonHelpers.GetValue<bool>(entity, "PChoiceBondsFund2");
            var pChoiceBondsFundValue2 = JsonHelpers.GetValue<string>(entity, "PChoiceBondsFundValue2");
            var pChoiceBondsFund3 = JsonHelpers.GetValue<bool>(entity, "PChoiceBondsFund3");
            var pChoiceBondsFundValue3 = JsonHelpers.GetValue<string>(entity, "PChoiceBondsFundValue3");
            var pChoiceBondsFund4 = JsonHelpers.GetValue<bool>(entity, "PChoiceBondsFund4");
            var pChoiceBondsFundValue4 = JsonHelpers.GetValue<string>(entity, "PChoiceBondsFundValue4");
            var pChoiceBondsFund5 = JsonHelpers.GetValue<bool>(entity, "PChoiceBondsFund5");
            var pChoiceBondsFundValue5 = JsonHelpers.GetValue<string>(entity, "PChoiceBondsFundValue5");
            var pChoiceBondsFund6 = JsonHelpers.GetValue<bool>(entity, "PChoiceBondsFund6");
            var pChoiceBondsFundValue6 = JsonHelpers.GetValue<string>(entity, "PChoiceBondsFundValue6");
            var pChoiceBondsFund7 = JsonHelpers.GetValue<bool>(entity, "PChoiceBondsFund7");
            var pChoiceBondsFundValue7 = JsonHelpers.GetValue<string>(entity, "PChoiceBondsFundValue7");
            var pChoiceBondsFund8 = JsonHelpers.GetValue<bool>(entity, "PChoiceBondsFund8");
            var pChoiceBondsFundValue8 = JsonHelpers.GetValue<string>(entity, "PChoiceBondsFundValue8");
            var pChoiceBondsFund9 = JsonHelpers.GetValue<bool>(entity, "PChoiceBondsFund9");
            var pChoiceBondsFundValue9 = JsonHelpers.GetValue<string>(entity, "PChoiceBondsFundValue9");
            var pChoiceBondsFund10 = JsonHelpers.GetValue<bool>(entity, "PChoiceBondsFund10");
            var pChoiceBondsFundValue10 = JsonHelpers.GetValue<string>(entity, "PChoiceBondsFundValue10");
            var pChoiceBondsFund11 = JsonHelpers.GetValue<bool>(entity, "PChoiceBondsFund11");
            var pChoiceBondsFundValue11 = JsonHelpers.GetValue<string>(entity, "PChoiceBondsFundValue11");
            var pChoiceBondsFund12 = JsonHelpers.GetValue<bool>(entity, "PChoiceBondsFund12");
            var pChoiceBondsFundValue12 = JsonHelpers.GetValue<string>(entity, "PChoiceBondsFundValue12");
            var alternativeFund = JsonHelpers.GetValue<bool>(entity, "COFIsAlternative");
            var pChoiceAlternativeFund1 = JsonHelpers.GetValue<bool>(entity, "PChoiceAlternativeFund1");
            var pChoiceAlternativeFundValue1 = JsonHelpers.GetValue<string>(entity, "PChoiceAlternativeFundValue1");
            var pChoiceAlternativeFund2 = JsonHelpers.GetValue<bool>(entity, "PChoiceAlternativeFund2");
            var pChoiceAlternativeFundValue2 = JsonHelpers.GetValue<string>(entity, "PChoiceAlternativeFundValue2");
            var fixedInterestGlobal = JsonHelpers.GetValue<bool>(entity, "FixedInterestGlobal");
            var fixedInterestGlobalFund1 = JsonHelpers.GetValue<bool>(entity, "FixedInterestGlobalFund1");
            var fixedInterestGlobalFundValue1 = JsonHelpers.GetValue<string>(entity, "FixedInterestGlobalFundValue1");
            var fixedInterestGlobalFund2 = JsonHelpers.GetValue<bool>(entity, "FixedInterestGlobalFund2");
            var fixedInterestGlobalFundValue2 = JsonHelpers.GetValue<string>(entity, "FixedInterestGlobalFundValue2");
            var fixedInterestGlobalFund3 = JsonHelpers.GetValue<bool>(entity, "FixedInterestGlobalFund3");
            var fixedInterestGlobalFundValue3 = JsonHelpers.GetValue<string>(entity, "FixedInterestGlobalFundValue3");
            var fixedInterestGlobalFund4 = JsonHelpers.GetValue<bool>(entity, "FixedInterestGlobalFund4");
            var fixedInterestGlobalFundValue4 = JsonHelpers.GetValue<string>(entity, "FixedInterestGlobalFundValue4");
            var fixedInterestGlobalFund5 = JsonHelpers.GetValue<bool>(entity, "FixedInterestGlobalFund5");
            var fixedInterestGlobalFundValue5 = JsonHelpers.GetValue<string>(entity, "FixedInterestGlobalFundValue5");
            var fixedInterestGlobalFund6 = JsonHelpers.GetValue<bool>(entity, "FixedInterestGlobalFund6");
            var fixedInterestGlobalFundValue6 = JsonHelpers.GetValue<string>(entity, "FixedInterestGlobalFundValue6");
            var fixedInterestGlobalFund7 = JsonHelpers.GetValue<bool>(entity, "FixedInterestGlobalFund7");
            var fixedInterestGlobalFundValue7 = JsonHelpers.GetValue<string>(entity, "FixedInterestGlobalFundValue7");
            var fixedInterestGlobalFund8 = JsonHelpers.GetValue<bool>(entity, "FixedInterestGlobalFund8");
            var fixedInterestGlobalFundValue8 = JsonHelpers.GetValue<string>(entity, "FixedInterestGlobalFundValue8");
            var fixedInterestGlobalFund9 = JsonHelpers.GetValue<bool>(entity, "FixedInterestGlobalFund9");
            var fixedInterestGlobalFundValue9 = JsonHelpers.GetValue<string>(entity, "FixedInterestGlobalFundValue9");
            var fixedInterestGlobalFund10 = JsonHelpers.GetValue<bool>(entity, "FixedInterestGlobalFund10");
            var fixedInterestGlobalFundValue10 = JsonHelpers.GetValue<string>(entity, "FixedInterestGlobalFundValue10");
            var fixedInterestGlobalFund11 = JsonHelpers.GetValue<bool>(entity, "FixedInterestGlobalFund11");
            var fixedInterestGlobalFundValue11 = JsonHelpers.GetValue<string>(entity, "FixedInterestGlobalFundValue11");
            var fixedInterestGlobalFund12 = JsonHelpers.GetValue<bool>(entity, "FixedInterestGlobalFund12");
            var fixedInterestGlobalFundValue12 = JsonHelpers.GetValue<string>(entity, "FixedInterestGlobalFundValue12");
            var fixedInterestGlobalFund13 = JsonHelpers.GetValue<bool>(entity, "FixedInterestGlobalFund13");
            var fixedInterestGlobalFundValue13 = JsonHelpers.GetValue<string>(entity, "FixedInterestGlobalFundValue13");
            var fixedInterestGlobalFund14 = JsonHelpers.GetValue<bool>(entity, "FixedInterestGlobalFund14");
            var fixedInterestGlobalFundValue14 = JsonHelpers.GetValue<string>(entity, "FixedInterestGlobalFundValue14");
            var fixedInterestGlobalFund15 = JsonHelpers.GetValue<bool>(entity, "FixedInterestGlobalFund15");
            var fixedInterestGlobalFundValue15 = JsonHelpers.GetValue<string>(entity, "FixedInterestGlobalFundValue15");
            var fixedInterestGlobalFund16 = JsonHelpers.GetValue<bool>(entity, "FixedInterestGlobalFund16");
            var fixedInterestGlobalFundValue16 = JsonHelpers.GetValue<string>(entity, "FixedInterestGlobalFundValue16");
            var fixedInterestGlobalFund17 = JsonHelpers.GetValue<bool>(entity, "FixedInterestGlobalFund17");
            var fixedInterestGlobalFundValue17 = JsonHelpers.GetValue<string>(entity, "FixedInterestGlobalFundValue17");
            var fixedInterestGlobalFund18 = JsonHelpers.GetValue<bool>(entity, "FixedInterestGlobalFund18");
            var fixedInterestGlobalFundValue18 = JsonHelpers.GetValue<string>(entity, "FixedInterestGlobalFundValue18");
            var fixedInterestGlobalFund19 = JsonHelpers.GetValue<bool>(entity, "FixedInterestGlobalFund19");
            var fixedInterestGlobalFundValue19 = JsonHelpers.GetValue<string>(entity, "FixedInterestGlobalFundValue19");
            var fixedInterestUK = JsonHelpers.GetValue<bool>(entity, "FixedInterestUK");
            var fixedInterestUKFund1 = JsonHelpers.GetValue<bool>(entity, "FixedInterestUKFund1");
            var fixedInterestUKFundValue1 = JsonHelpers.GetValue<string>(entity, "FixedInterestUKFundValue1");
            var fixedInterestUKFund2 = JsonHelpers.GetValue<bool>(entity, "FixedInterestUKFund2");
            var fixedInterestUKFundValue2 = JsonHelpers.GetValue<string>(entity, "FixedInterestUKFundValue2");
            var fixedInterestUKFund3 = JsonHelpers.GetValue<bool>(entity, "FixedInterestUKFund3");
            var fixedInterestUKFundValue3 = JsonHelpers.GetValue<string>(entity, "FixedInterestUKFundValue3");
            var fixedInterestUKFund4 = JsonHelpers.GetValue<bool>(entity, "FixedInterestUKFund4");
            var fixedInterestUKFundValue4 = JsonHelpers.GetValue<string>(entity, "FixedInterestUKFundValue4");
            var fixedInterestUKFund5 = JsonHelpers.GetValue<bool>(entity, "FixedInterestUKFund5");
            var fixedInterestUKFundValue5 = JsonHelpers.GetValue<string>(entity, "FixedInterestUKFundValue5");
            var fixedInterestUKFund6 = JsonHelpers.GetValue<bool>(entity, "FixedInterestUKFund6");
            var fixedInterestUKFundValue6 = JsonHelpers.GetValue<string>(entity, "FixedInterestUKFundValue6");
            var mixedAssets = JsonHelpers.GetValue<bool>(entity, "MixedAssets");
            var mixedAssetsFund1 = JsonHelpers.GetValue<bool>(entity, "MixedAssetsFund1");
            var mixedAssetsFundValue1 = JsonHelpers.GetValue<string>(entity, "MixedAssetsFundValue1");
            var mixedAssetsFund2 = JsonHelpers.GetValue<bool>(entity, "MixedAssetsFund2");
            var mixedAssetsFundValue2 = JsonHelpers.GetValue<string>(entity, "MixedAssetsFundValue2");
            var mixedAssetsFund3 = JsonHelpers.GetValue<bool>(entity, "MixedAssetsFund3");
            var mixedAssetsFundValue3 = JsonHelpers.GetValue<string>(entity, "MixedAssetsFundValue3");
            var mixedAssetsFund4 = JsonHelpers.GetValue<bool>(entity, "MixedAssetsFund4");
            var mixedAssetsFundValue4 = JsonHelpers.GetValue<string>(entity, "MixedAssetsFundValue4");
            var mixedAssetsFund5 = JsonHelpers.GetValue<bool>(entity, "MixedAssetsFund5");
            var mixedAssetsFundValue5 = JsonHelpers.GetValue<string>(entity, "MixedAssetsFundValue5");
            var mixedAssetsFund6 = JsonHelpers.GetValue<bool>(entity, "MixedAssetsFund6");
            var mixedAssetsFundValue6 = JsonHelpers.GetValue<string>(entity, "MixedAssetsFundValue6");
            var mixedAssetsFund7 = JsonHelpers.GetValue<bool>(entity, "MixedAssetsFund7");
            var mixedAssetsFundValue7 = JsonHelpers.GetValue<string>(entity, "MixedAssetsFundValue7");
            var mixedAssetsFund8 = JsonHelpers.GetValue<bool>(entity, "MixedAssetsFund8");
            var mixedAssetsFundValue8 = JsonHelpers.GetValue<string>(entity, "MixedAssetsFundValue8");
            var mixedAssetsFund9 = JsonHelpers.GetValue<bool>(entity, "MixedAssetsFund9");
            var mixedAssetsFundValue9 = JsonHelpers.GetValue<string>(entity, "MixedAssetsFundValue9");
            var moneyMarket = JsonHelpers.GetValue<bool>(entity, "MoneyMarket");
            var moneyMarketFund1 = JsonHelpers.GetValue<bool>(entity, "MoneyMarketFund1");
            var moneyMarketFundValue1 = JsonHelpers.GetValue<string>(entity, "MoneyMarketFundValue1");
            var moneyMarketFund2 = JsonHelpers.GetValue<bool>(entity, "MoneyMarketFund2");
            var moneyMarketFundValue2 = JsonHelpers.GetValue<string>(entity, "MoneyMarketFundValue2");
            var moneyMarketFund3 = JsonHelpers.GetValue<bool>(entity, "MoneyMarketFund3");
            var moneyMarketFundValue3 = JsonHelpers.GetValue<string>(entity, "MoneyMarketFundValue3");
            var equitiesBric = JsonHelpers.GetValue<bool>(entity, "EquitiesBric");
            var equitiesBricFund1 = JsonHelpers.GetValue<bool>(entity, "EquitiesBricFund1");
            var equitiesBricFundValue1 = JsonHelpers.GetValue<string>(entity, "EquitiesBricFundValue1");
            var equitiesBricFund2 = JsonHelpers.GetValue<bool>(entity, "EquitiesBricFund2");
            var equitiesBricFundValue2 = JsonHelpers.GetValue<string>(entity, "EquitiesBricFundValue2");
            var equitiesEmergingEurope = JsonHelpers.GetValue<bool>(entity, "EquitiesEmergingEurope");
            var equitiesEmergingEuropeFund1 = JsonHelpers.GetValue<bool>(entity, "EquitiesEmergingEuropeFund1");
            var equitiesEmergingEuropeFundValue1 = JsonHelpers.GetValue<string>(entity, "EquitiesEmergingEuropeFundValue1");
            var equitiesEmergingEuropeFund2 = JsonHelpers.GetValue<bool>(entity, "EquitiesEmergingEuropeFund2");
            var equitiesEmergingEuropeFundValue2 = JsonHelpers.GetValue<string>(entity, "EquitiesEmergingEuropeFundValue2");
            var equitiesEmergingGlobal = JsonHelpers.GetValue<bool>(entity, "EquitiesEmergingGlobal");
            var equitiesEmergingGlobalFund1 = JsonHelpers.GetValue<bool>(entity, "EquitiesEmergingGlobalFund1");
            var equitiesEmergingGlobalFundValue1 = JsonHelpers.GetValue<string>(entity, "EquitiesEmergingGlobalFundValue1");
            var equitiesEmergingGlobalFund2 = JsonHelpers.GetValue<bool>(entity, "EquitiesEmergingGlobalFund2");
            var equitiesEmergingGlobalFundValue2 = JsonHelpers.GetValue<string>(entity, "EquitiesEmergingGlobalFundValue2");
            var equitiesEmergingGlobalFund3 = JsonHelpers.GetValue<bool>(entity, "EquitiesEmergingGlobalFund3");
            var equitiesEmergingGlobalFundValue3 = JsonHelpers.GetValue<string>(entity, "EquitiesEmergingGlobalFundValue3");
            var equitiesEmergingGlobalFund4 = JsonHelpers.GetValue<bool>(entity, "EquitiesEmergingGlobalFund4");
            var equitiesEmergingGlobalFundValue4 = JsonHelpers.GetValue<string>(entity, "EquitiesEmergingGlobalFundValue4");
            var equitiesEmergingGlobalFund5 = JsonHelpers.GetValue<bool>(entity, "EquitiesEmergingGlobalFund5");
            var equitiesEmergingGlobalFundValue5 = JsonHelpers.GetValue<string>(entity, "EquitiesEmergingGlobalFundValue5");
            var equitiesEmergingGlobalFund6 = JsonHelpers.GetValue<bool>(entity, "EquitiesEmergingGlobalFund6");
            var equitiesEmergingGlobalFundValue6 = JsonHelpers.GetValue<string>(entity, "EquitiesEmergingGlobalFundValue6");
            var equitiesEnergy = JsonHelpers.GetValue<bool>(entity, "EquitiesEnergy");
            var equitiesEnergyFund1 = JsonHelpers.GetValue<bool>(entity, "EquitiesEnergyFund1");
            var equitiesEnergyFundValue1 = JsonHelpers.GetValue<string>(entity, "EquitiesEnergyFundValue1");
            var equitiesEnergyFund2 = JsonHelpers.GetValue<bool>(entity, "EquitiesEnergyFund2");
            var equitiesEnergyFundValue2 = JsonHelpers.GetValue<string>(entity, "EquitiesEnergyFundValue2");
            var equitiesEnergyFund3 = JsonHelpers.GetValue<bool>(entity, "EquitiesEnergyFund3");
            var equitiesEnergyFundValue3 = JsonHelpers.GetValue<string>(entity, "EquitiesEnergyFundValue3");
            var equitiesEnergyFund4 = JsonHelpers.GetValue<bool>(entity, "EquitiesEnergyFund4");
            var equitiesEnergyFundValue4 = JsonHelpers.GetValue<string>(entity, "EquitiesEnergyFundValue4");
            var equitiesEurope = JsonHelpers.GetValue<bool>(entity, "EquitiesEurope");
            var equitiesEuropeFund1 = JsonHelpers.GetValue<bool>(entity, "EquitiesEuropeFund1");
            var equitiesEuropeFundValue1 = JsonHelpers.GetValue<string>(entity, "EquitiesEuropeFundValue1");
            var equitiesEuropeFund2 = JsonHelpers.GetValue<bool>(entity, "EquitiesEuropeFund2");
            var equitiesEuropeFundValue2 = JsonHelpers.GetValue<string>(entity, "EquitiesEuropeFundValue2");
            var equitiesEuropeFund3 = JsonHelpers.GetValue<bool>(entity, "EquitiesEuropeFund3");
            var equitiesEuropeFundValue3 = JsonHelpers.GetValue<string>(entity, "EquitiesEuropeFundValue3");
            var equitiesEuropeFund4 = JsonHelpers.GetValue<bool>(entity, "EquitiesEuropeFund4");
            var equitiesEuropeFundValue4 = JsonHelpers.GetValue<string>(entity, "EquitiesEuropeFundValue4");
            var equitiesEuropeFund5 = JsonHelpers.GetValue<bool>(entity, "EquitiesEuropeFund5");
            var equitiesEuropeFundValue5 = JsonHelpers.GetValue<string>(entity, "EquitiesEuropeFundValue5");
            var equitiesEuropeFund6 = JsonHelpers.GetValue<bool>(entity, "EquitiesEuropeFund6");
            var equitiesEuropeFundValue6 = JsonHelpers.GetValue<string>(entity, "EquitiesEuropeFundValue6");
            var equitiesEuropeFund7 = JsonHelpers.GetValue<bool>(entity, "EquitiesEuropeFund7");
            var equitiesEuropeFundValue7 = JsonHelpers.GetValue<string>(entity, "EquitiesEuropeFundValue7");
            var equitiesEuropeFund8 = JsonHelpers.GetValue<bool>(entity, "EquitiesEuropeFund8");
            var equitiesEuropeFundValue8 = JsonHelpers.GetValue<string>(entity, "EquitiesEuropeFundValue8");
            var equitiesEuropeFund9 = JsonHelpers.GetValue<bool>(entity, "EquitiesEuropeFund9");
            var equitiesEuropeFundValue9 = JsonHelpers.GetValue<string>(entity, "EquitiesEuropeFundValue9");
            var equitiesEuropeFund10 = JsonHelpers.GetValue<bool>(entity, "EquitiesEuropeFund10");
            var equitiesEuropeFundValue10 = JsonHelpers.GetValue<string>(entity, "EquitiesEuropeFundValue10");
            var equitiesEuropeFund11 = JsonHelpers.GetValue<bool>(entity, "EquitiesEuropeFund11");
            var equitiesEuropeFundValue11 = JsonHelpers.GetValue<string>(entity, "EquitiesEuropeFundValue11");
            var equitiesEuropeFund12 = JsonHelpers.GetValue<bool>(entity, "EquitiesEuropeFund12");
            var equitiesEuropeFundValue12 = JsonHelpers.GetValue<string>(entity, "EquitiesEuropeFundValue12");
            var equitiesEuropeFund13 = JsonHelpers.GetValue<bool>(entity, "EquitiesEuropeFund13");
            var equitiesEuropeFundValue13 = JsonHelpers.GetValue<string>(entity, "EquitiesEuropeFundValue13");
            var equitiesEuropeFund14 = JsonHelpers.GetValue<bool>(entity, "EquitiesEuropeFund14");
            var equitiesEuropeFundValue14 = JsonHelpers.GetValue<string>(entity, "EquitiesEuropeFundValue14");
            var equitiesEuropeFund15 = JsonHelpers.GetValue<bool>(entity, "EquitiesEuropeFund15");
            var equitiesEuropeFundValue15 = JsonHelpers.GetValue<string>(entity, "EquitiesEuropeFundValue15");
            var equitiesGlobal = JsonHelpers.GetValue<bool>(entity, "EquitiesGlobal");
            var equitiesGlobalFund1 = JsonHelpers.GetValue<bool>(entity, "EquitiesGlobalFund1");
            var equitiesGlobalFundValue1 = JsonHelpers.GetValue<string>(entity, "EquitiesGlobalFundValue1");
            var equitiesGlobalFund2 = JsonHelpers.GetValue<bool>(entity, "EquitiesGlobalFund2");
            var equitiesGlobalFundValue2 = JsonHelpers.GetValue<string>(entity, "EquitiesGlobalFundValue2");
            var equitiesGlobalFund3 = JsonHelpers.GetValue<bool>(entity, "EquitiesGlobalFund3");
            var equitiesGlobalFundValue3 = JsonHelpers.GetValue<string>(entity, "EquitiesGlobalFundValue3");
            var equitiesGlobalFund4 = JsonHelpers.GetValue<bool>(entity, "EquitiesGlobalFund4");
            var equitiesGlobalFundValue4 = JsonHelpers.GetValue<string>(entity, "EquitiesGlobalFundValue4");
            var equitiesGlobalFund5 = JsonHelpers.GetValue<bool>(entity, "EquitiesGlobalFund5");
            var equitiesGlobalFundValue5 = JsonHelpers.GetValue<string>(entity, "EquitiesGlobalFundValue5");
            var equitiesGlobalFund6 = JsonHelpers.GetValue<bool>(entity, "EquitiesGlobalFund6");
            var equitiesGlobalFundValue6 = JsonHelpers.GetValue<string>(entity, "EquitiesGlobalFundValue6");
            var equitiesGlobalFund7 = JsonHelpers.GetValue<bool>(entity, "EquitiesGlobalFund7");
            var equitiesGlobalFundValue7 = JsonHelpers.GetValue<string>(entity, "EquitiesGlobalFundValue7");
            var equitiesGlobalFund8 = JsonHelpers.GetValue<bool>(entity, "EquitiesGlobalFund8");
            var equitiesGlobalFundValue8 = JsonHelpers.GetValue<string>(entity, "EquitiesGlobalFundValue8");
            var equitiesGlobalFund9 = JsonHelpers.GetValue<bool>(entity, "EquitiesGlobalFund9");
            var equitiesGlobalFundValue9 = JsonHelpers.GetValue<string>(entity, "EquitiesGlobalFundValue9");
            var equitiesGlobalFund10 = JsonHelpers.GetValue<bool>(entity, "EquitiesGlobalFund10");
            var equitiesGlobalFundValue10 = JsonHelpers.GetValue<string>(entity, "EquitiesGlobalFundValue10");
            var equitiesGlobalFund11 = JsonHelpers.GetValue<bool>(entity, "EquitiesGlobalFund11");
            var equitiesGlobalFundValue11 = JsonHelpers.GetValue<string>(entity, "EquitiesGlobalFundValue11");
            var equitiesGlobalFund12 = JsonHelpers.GetValue<bool>(entity, "EquitiesGlobalFund12");
            var equitiesGlobalFundValue12 = JsonHelpers.GetValue<string>(entity, "EquitiesGlobalFundValue12");
            var equitiesHealth = JsonHelpers.GetValue<bool>(entity, "EquitiesHealth");
            var equitiesHealthFund1 = JsonHelpers.GetValue<bool>(entity, "EquitiesHealthFund1");
            var equitiesHealthFundValue1 = JsonHelpers.GetValue<string>(entity, "EquitiesHealthFundValue1");
            var equitiesHealthFund2 = JsonHelpers.GetValue<bool>(entity, "EquitiesHealthFund2");
            var equitiesHealthFundValue2 = JsonHelpers.GetValue<string>(entity, "EquitiesHealthFundValue2");
            var equitiesHealthFund3 = JsonHelpers.GetValue<bool>(entity, "EquitiesHealthFund3");
            var equitiesHealthFundValue3 = JsonHelpers.GetValue<string>(entity, "EquitiesHealthFundValue3");
            var equitiesHongKongChina = JsonHelpers.GetValue<bool>(entity, "EquitiesHongKongChina");
            var equitiesHongKongChinaFund1 = JsonHelpers.GetValue<bool>(entity, "EquitiesHongKongChinaFund1");
            var equitiesHongKongChinaFundValue1 = JsonHelpers.GetValue<string>(entity, "EquitiesHongKongChinaFundValue1");
            var equitiesHongKongChinaFund2 = JsonHelpers.GetValue<bool>(entity, "EquitiesHongKongChinaFund2");
            var equitiesHongKongChinaFundValue2 = JsonHelpers.GetValue<string>(entity, "EquitiesHongKongChinaFundValue2");
            var equitiesIndia = JsonHelpers.GetValue<bool>(entity, "EquitiesIndia");
            var equitiesIndiaFund1 = JsonHelpers.GetValue<bool>(entity, "EquitiesIndiaFund1");
            var equitiesIndiaFundValue1 = JsonHelpers.GetValue<string>(entity, "EquitiesIndiaFundValue1");
            var equitiesJapan = JsonHelpers.GetValue<bool>(entity, "EquitiesJapan");
            var equitiesJapanFund1 = JsonHelpers.GetValue<bool>(entity, "EquitiesJapanFund1");
            var equitiesJapanFundValue1 = JsonHelpers.GetValue<string>(entity, "EquitiesJapanFundValue1");
            var equitiesJapanFund2 = JsonHelpers.GetValue<bool>(entity, "EquitiesJapanFund2");
            var equitiesJapanFundValue2 = JsonHelpers.GetValue<string>(entity, "EquitiesJapanFundValue2");
            var equitiesJapanFund3 = JsonHelpers.GetValue<bool>(entity, "EquitiesJapanFund3");
            var equitiesJapanFundValue3 = JsonHelpers.GetValue<string>(entity, "EquitiesJapanFundValue3");
            var equitiesJapanFund4 = JsonHelpers.GetValue<bool>(entity, "EquitiesJapanFund4");
            var equitiesJapanFundValue4 = JsonHelpers.GetValue<string>(entity, "EquitiesJapanFundValue4");
            var equitiesJapanFund5 = JsonHelpers.GetValue<bool>(entity, "EquitiesJapanFund5");
            var equitiesJapanFundValue5 = JsonHelpers.GetValue<string>(entity, "EquitiesJapanFundValue5");
            var equitiesJapanFund6 = JsonHelpers.GetValue<bool>(entity, "EquitiesJapanFund6");
            var equitiesJapanFundValue6 = JsonHelpers.GetValue<string>(entity, "EquitiesJapanFundValue6");
            var equitiesNorthAmerica = JsonHelpers.GetValue<bool>(entity, "EquitiesNorthAmerica");
            var equitiesNorthAmericaFund1 = JsonHelpers.GetValue<bool>(entity, "EquitiesNorthAmericaFund1");
            var equitiesNorthAmericaFundValue1 = JsonHelpers.GetValue<string>(entity, "EquitiesNorthAmericaFundValue1");
            var equitiesNorthAmericaFund2 = JsonHelpers.GetValue<bool>(entity, "EquitiesNorthAmericaFund2");
            var equitiesNorthAmericaFundValue2 = JsonHelpers.GetValue<string>(entity, "EquitiesNorthAmericaFundValue2");
            var equitiesNorthAmericaFund3 = JsonHelpers.GetValue<bool>(entity, "EquitiesNorthAmericaFund3");
            var equitiesNorthAmericaFundValue3 = JsonHelpers.GetValue<string>(entity, "EquitiesNorthAmericaFundValue3");
            var equitiesNorthAmericaFund4 = JsonHelpers.GetValue<bool>(entity, "EquitiesNorthAmericaFund4");
            var equitiesNorthAmericaFundValue4 = JsonHelpers.GetValue<string>(entity, "EquitiesNorthAmericaFundValue4");
            var equitiesNorthAmericaFund5 = JsonHelpers.GetValue<bool>(entity, "EquitiesNorthAmericaFund5");
            var equitiesNorthAmericaFundValue5 = JsonHelpers.GetValue<string>(entity, "EquitiesNorthAmericaFundValue5");
            var equitiesNorthAmericaFund6 = JsonHelpers.GetValue<bool>(entity, "EquitiesNorthAmericaFund6");
            var equitiesNorthAmericaFundValue6 = JsonHelpers.GetValue<string>(entity, "EquitiesNorthAmericaFundValue6");
            var equitiesPacific = JsonHelpers.GetValue<bool>(entity, "EquitiesPacific");
            var equitiesPacificFund1 = JsonHelpers.GetValue<bool>(entity, "EquitiesPacificFund1");
            var equitiesPacificFundValue1 = JsonHelpers.GetValue<string>(entity, "EquitiesPacificFundValue1");
            var equitiesPacificFund2 = JsonHelpers.GetValue<bool>(entity, "EquitiesPacificFund2");
            var equitiesPacificFundValue2 = JsonHelpers.GetValue<string>(entity, "EquitiesPacificFundValue2");
            var equitiesPacificFund3 = JsonHelpers.GetValue<bool>(entity, "EquitiesPacificFund3");
            var equitiesPacificFundValue3 = JsonHelpers.GetValue<string>(entity, "EquitiesPacificFundValue3");
            var equitiesPacificFund4 = JsonHelpers.GetValue<bool>(entity, "EquitiesPacificFund4");
            var equitiesPacificFundValue4 = JsonHelpers.GetValue<string>(entity, "EquitiesPacificFundValue4");
            var equitiesPacificFund5 = JsonHelpers.GetValue<bool>(entity, "EquitiesPacificFund5");
            var equitiesPacificFundValue5 = JsonHelpers.GetValue<string>(entity, "EquitiesPacificFundValue5");
            var equitiesPacificFund6 = JsonHelpers.GetValue<bool>(entity, "EquitiesPacificFund6");
            var equitiesPacificFundValue6 = JsonHelpers.GetValue<string>(entity, "EquitiesPacificFundValue6");
            var equitiesPacificFund7 = JsonHelpers.GetValue<bool>(entity, "EquitiesPacificFund7");
            var equitiesPacificFundValue7 = JsonHelpers.GetValue<string>(entity, "EquitiesPacificFundValue7");
            var equitiesRussia = JsonHelpers.GetValue<bool>(entity, "EquitiesRussia");
            var equitiesRussiaFund1 = JsonHelpers.GetValue<bool>(entity, "EquitiesRussiaFund1");
            var equitiesRussiaFundValue1 = JsonHelpers.GetValue<string>(entity, "EquitiesRussiaFundValue1");
            var equitiesRussiaFund2 = JsonHelpers.GetValue<bool>(entity, "EquitiesRussiaFund2");
            var equitiesRussiaFundValue2 = JsonHelpers.GetValue<string>(entity, "EquitiesRussiaFundValue2");
            var equitiesTechnology = JsonHelpers.GetValue<bool>(entity, "EquitiesTechnology");
            var equitiesTechnologyFund1 = JsonHelpers.GetValue<bool>(entity, "EquitiesTechnologyFund1");
            var equitiesTechnologyFundValue1 = JsonHelpers.GetValue<string>(entity, "EquitiesTechnologyFundValue1");
            var equitiesTechnologyFund2 = JsonHelpers.GetValue<bool>(entity, "EquitiesTechnologyFund2");
            var equitiesTechnologyFundValue2 = JsonHelpers.GetValue<string>(entity, "EquitiesTechnologyFundValue2");
            var equitiesTechnologyFund3 = JsonHelpers.GetValue<bool>(entity, "EquitiesTechnologyFund3");
            var equitiesTechnologyFundValue3 = JsonHelpers.GetValue<string>(entity, "EquitiesTechnologyFundValue3");
            var equitiesTechnologyFund4 = JsonHelpers.GetValue<bool>(entity, "EquitiesTechnologyFund4");
            var equitiesTechnologyFundValue4 = JsonHelpers.GetValue<string>(entity, "EquitiesTechnologyFundValue4");
            var equitiesTechnologyFund5 = JsonHelpers.GetValue<bool>(entity, "EquitiesTechnologyFund5");
            var equitiesTechnologyFundValue5 = JsonHelpers.GetValue<string>(entity, "EquitiesTechnologyFundValue5");
            var equitiesTechnologyFund6 = JsonHelpers.GetValue<bool>(entity, "EquitiesTechnologyFund6");
            var equitiesTechnologyFundValue6 = JsonHelpers.GetValue<string>(entity, "EquitiesTechnologyFundValue6");
            var equitiesTechnologyFund7 = JsonHelpers.GetValue<bool>(entity, "EquitiesTechnologyFund7");
            var equitiesTechnologyFundValue7 = JsonHelpers.GetValue<string>(entity, "EquitiesTechnologyFundValue7");
            var equitiesTechnologyFund8 = JsonHelpers.GetValue<bool>(entity, "EquitiesTechnologyFund8");
            var equitiesTechnologyFundValue8 = JsonHelpers.GetValue<string>(entity, "EquitiesTechnologyFundValue8");
            var equitiesTechnologyFund9 = JsonHelpers.GetValue<bool>(entity, "EquitiesTechnologyFund9");
            var equitiesTechnologyFundValue9 = JsonHelpers.GetValue<string>(entity, "EquitiesTechnologyFundValue9");
            var equitiesTechnologyFund10 = JsonHelpers.GetValue<bool>(entity, "EquitiesTechnologyFund10");
            var equitiesTechnologyFundValue10 = JsonHelpers.GetValue<string>(entity, "EquitiesTechnologyFundValue10");
            var equitiesTechnologyFund11 = JsonHelpers.GetValue<bool>(entity, "EquitiesTechnologyFund11");
            var equitiesTechnologyFundValue11 = JsonHelpers.GetValue<string>(entity, "EquitiesTechnologyFundValue11");
            var equitiesTechnologyFund12 = JsonHelpers.GetValue<bool>(entity, "EquitiesTechnologyFund12");
            var equitiesTechnologyFundValue12 = JsonHelpers.GetValue<string>(entity, "EquitiesTechnologyFundValue12");
            var equitiesTechnologyFund13 = JsonHelpers.GetValue<bool>(entity, "EquitiesTechnologyFund13");
            var equitiesTechnologyFundValue13 = JsonHelpers.GetValue<string>(entity, "EquitiesTechnologyFundValue13");
            var equitiesTechnologyFund14 = JsonHelpers.GetValue<bool>(entity, "EquitiesTechnologyFund14");
            var equitiesTechnologyFundValue14 = JsonHelpers.GetValue<string>(entity, "EquitiesTechnologyFundValue14");
            var equitiesTechnologyFund15 = JsonHelpers.GetValue<bool>(entity, "EquitiesTechnologyFund15");
            var equitiesTechnologyFundValue15 = JsonHelpers.GetValue<string>(entity, "EquitiesTechnologyFundValue15");
            var equitiesTechnologyFund16 = JsonHelpers.GetValue<bool>(entity, "EquitiesTechnologyFund16");
            var equitiesTechnologyFundValue16 = JsonHelpers.GetValue<string>(entity, "EquitiesTechnologyFundValue16");
            var equitiesCommodities = JsonHelpers.GetValue<bool>(entity, "EquitiesCommodities");
            var equitiesCommoditiesFund1 = JsonHelpers.GetValue<bool>(entity, "EquitiesCommoditiesFund1");
            var equitiesCommoditiesFundValue1 = JsonHelpers.GetValue<string>(entity, "EquitiesCommoditiesFundValue1");
            var equitiesCommoditiesFund2 = JsonHelpers.GetValue<bool>(entity, "EquitiesCommoditiesFund2");
            var equitiesCommoditiesFundValue2 = JsonHelpers.GetValue<string>(entity, "EquitiesCommoditiesFundValue2");
            var equitiesCommoditiesFund3 = JsonHelpers.GetValue<bool>(entity, "EquitiesCommoditiesFund3");
            var equitiesCommoditiesFundValue3 = JsonHelpers.GetValue<string>(entity, "EquitiesCommoditiesFundValue3");
            var equitiesCommoditiesFund4 = JsonHelpers.GetValue<bool>(entity, "EquitiesCommoditiesFund4");
            var equitiesCommoditiesFundValue4 = JsonHelpers.GetValue<string>(entity, "EquitiesCommoditiesFundValue4");
            var property = JsonHelpers.GetValue<bool>(entity, "Property");
            var propertyFund1 = JsonHelpers.GetValue<bool>(entity, "PropertyFund1");
            var propertyFundValue1 = JsonHelpers.GetValue<string>(entity, "PropertyFundValue1");
            var propertyFund2 = JsonHelpers.GetValue<bool>(entity, "PropertyFund2");
            var propertyFundValue2 = JsonHelpers.GetValue<string>(entity, "PropertyFundValue2");
            var isInternal = JsonHelpers.GetValue<bool>(entity, "COFIsInternal");
            var pChoiceInternalCollectiveFundsValue1 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue1");
            var pChoiceInternalCollectiveFundsValue2 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue2");
            var pChoiceInternalCollectiveFundsValue3 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue3");
            var pChoiceInternalCollectiveFundsValue4 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue4");
            var pChoiceInternalCollectiveFundsValue5 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue5");
            var pChoiceInternalCollectiveFundsValue6 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue6");
            var pChoiceInternalCollectiveFundsValue7 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue7");
            var pChoiceInternalCollectiveFundsValue8 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue8");
            var pChoiceInternalCollectiveFundsValue9 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue9");
            var pChoiceInternalCollectiveFundsValue10 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue10");
            var pChoiceInternalCollectiveFundsValue11 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue11");
            var pChoiceInternalCollectiveFundsValue12 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue12");
            var pChoiceInternalCollectiveFundsValue13 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue13");
            var pChoiceInternalCollectiveFundsValue14 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue14");
            var pChoiceInternalCollectiveFundsValue15 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue15");
            var pChoiceInternalCollectiveFundsValue16 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue16");
            var pChoiceInternalCollectiveFundsValue17 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue17");
            var pChoiceInternalCollectiveFundsValue18 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue18");
            var pChoiceInternalCollectiveFundsValue19 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue19");
            var pChoiceInternalCollectiveFundsValue20 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue20");
            var pChoiceInternalCollectiveFundsValue21 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue21");
            var pChoiceInternalCollectiveFundsValue22 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue22");
            var pChoiceInternalCollectiveFundsValue23 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue23");
            var pChoiceInternalCollectiveFundsValue24 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue24");
            var pChoiceInternalCollectiveFundsValue25 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue25");
            var pChoiceInternalCollectiveFundsValue26 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue26");
            var pChoiceInternalCollectiveFundsValue27 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue27");
            var pChoiceInternalCollectiveFundsValue28 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue28");
            var pChoiceInternalCollectiveFundsValue29 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue29");
            var pChoiceInternalCollectiveFundsValue30 = JsonHelpers.GetValue<string>(entity, "PChoiceInternalCollectiveFundsValue30");
            var ChosenInvestmentStrategy = JsonHelpers.GetValue<string>(entity, "PChoiceTheChosenInvestmentStrategy");
            var investmentAppetite = JsonHelpers.GetValue<string>(entity, "PCDoesTheInvestment");

            if (isExternalFund & diversifiedFund & pChoiceDiversifiedFund1)
            {
                if (string.IsNullOrEmpty(pChoiceDiversifiedFundValue1) || !ValidatorHelpers.IsTextLengthValid(pChoiceDiversifiedFundValue1))
                {
                    failures.Add(new ValidationFailure("PChoiceDiversifiedFundValue1", "Validation failed."));
                }
            }
            if (isExternalFund & diversifiedFund & pChoiceDiversifiedFund2)
            {
                if (string.IsNullOrEmpty(pChoiceDiversifiedFundValue2) || !ValidatorHelpers.IsTextLengthValid(pChoiceDiversifiedFundValue2))
                {
                    failures.Add(new ValidationFailure("PChoiceDiversifiedFundValue2", "Validation failed."));
                }
            }
            if (isExternalFund & diversifiedFund & pChoiceDiversifiedFund3)
            {
                if (string.IsNullOrEmpty(pChoiceDiversifiedFundValue3) || !ValidatorHelpers.IsTextLengthValid(pChoiceDiversifiedFundValue3))
                {
                    failures.Add(new ValidationFailure("PChoiceDiversifiedFundValue3", "Validation failed."));
                }
            }
            if (isExternalFund & diversifiedFund & pChoiceDiversifiedFund4)
            {
                if (string.IsNullOrEmpty(pChoiceDiversifiedFundValue4) || !ValidatorHelpers.IsTextLengthValid(pChoiceDiversifiedFundValue4))
                {
                    failures.Add(new ValidationFailure("PChoiceDiversifiedFundValue4", "Validation failed."));
                }
            }
            if (isExternalFund & diversifiedFund & pChoiceDiversifiedFund5)
            {
                if (string.IsNullOrEmpty(pChoiceDiversifiedFundValue5) || !ValidatorHelpers.IsTextLengthValid(pChoiceDiversifiedFundValue5))
                {
                    failures.Add(new ValidationFailure("PChoiceDiversifiedFundValue5", "Validation failed."));
                }
            }
            if (isExternalFund & diversifiedFund & pChoiceDiversifiedFund6)
            {
                if (string.IsNullOrEmpty(pChoiceDiversifiedFundValue6) || !ValidatorHelpers.IsTextLengthValid(pChoiceDiversifiedFundValue6))
                {
                    failures.Add(new ValidationFailure("PChoiceDiversifiedFundValue6", "Validation failed."));
                }
            }
            if (isExternalFund & diversifiedFund & pChoiceDiversifiedFund7)
            {
                if (string.IsNullOrEmpty(pChoiceDiversifiedFundValue7) || !ValidatorHelpers.IsTextLengthValid(pChoiceDiversifiedFundValue7))
                {
                    failures.Add(new ValidationFailure("PChoiceDiversifiedFundValue7", "Validation failed."));
                }
            }
            if (isExternalFund & diversifiedFund & pChoiceDiversifiedFund8)
            {
                if (string.IsNullOrEmpty(pChoiceDiversifiedFundValue8) || !ValidatorHelpers.IsTextLengthValid(pChoiceDiversifiedFundValue8))
                {
                    failures.Add(new ValidationFailure("PChoiceDiversifiedFundValue8", "Validation failed."));
                }
            }
            if (isExternalFund & diversifiedFund & pChoiceDiversifiedFund9)
            {
                if (string.IsNullOrEmpty(pChoiceDiversifiedFundValue9) || !ValidatorHelpers.IsTextLengthValid(pChoiceDiversifiedFundValue9))
                {
                    failures.Add(new ValidationFailure("PChoiceDiversifiedFundValue9", "Validation failed."));
                }
            }
            if (isExternalFund & diversifiedFund & pChoiceDiversifiedFund10)
            {
                if (string.IsNullOrEmpty(pChoiceDiversifiedFundValue10) || !ValidatorHelpers.IsTextLengthValid(pChoiceDiversifiedFundValue10))
                {
                    failures.Add(new ValidationFailure("PChoiceDiversifiedFundValue10", "Validation failed."));
                }
            }
            if (isExternalFund & diversifiedFund & pChoiceDiversifiedFund11)
            {
                if (string.IsNullOrEmpty(pChoiceDiversifiedFundValue11) || !ValidatorHelpers.IsTextLengthValid(pChoiceDiversifiedFundValue11))
                {
                    failures.Add(new ValidationFailure("PChoiceDiversifiedFundValue11", "Validation failed."));
                }
            }
            if (isExternalFund & diversifiedFund & pChoiceDiversifiedFund12)
            {
                if (string.IsNullOrEmpty(pChoiceDiversifiedFundValue12) || !ValidatorHelpers.IsTextLengthValid(pChoiceDiversifiedFundValue12))
                {
                    failures.Add(new ValidationFailure("PChoiceDiversifiedFundValue12", "Validation failed."));
                }
            }
            if (isExternalFund & diversifiedFund & pChoiceDiversifiedFund13)
            {
                if (string.IsNullOrEmpty(pChoiceDiversifiedFundValue13) || !ValidatorHelpers.IsTextLengthValid(pChoiceDiversifiedFundValue13))
                {
                    failures.Add(new ValidationFailure("PChoiceDiversifiedFundValue13", "Validation failed."));
                }
            }
            if (isExternalFund & diversifiedFund & pChoiceDiversifiedFund14)
            {
                if (string.IsNullOrEmpty(pChoiceDiversifiedFundValue14) || !ValidatorHelpers.IsTextLengthValid(pChoiceDiversifiedFundValue14))
                {
                    failures.Add(new ValidationFailure("PChoiceDiversifiedFundValue14", "Validation failed."));
                }
            }
            if (isExternalFund & diversifiedFund & pChoiceDiversifiedFund15)
            {
                if (string.IsNullOrEmpty(pChoiceDiversifiedFundValue15) || !ValidatorHelpers.IsTextLengthValid(pChoiceDiversifiedFundValue15))
                {
                    failures.Add(new ValidationFailure("PChoiceDiversifiedFundValue15", "Validation failed."));
                }
            }
            if (isExternalFund & diversifiedFund & pChoiceDiversifiedFund16)
            {
                if (string.IsNullOrEmpty(pChoiceDiversifiedFundValue16) || !ValidatorHelpers.IsTextLengthValid(pChoiceDiversifiedFundValue16))
                {
                    failures.Add(new ValidationFailure("PChoiceDiversifiedFundValue16", "Validation failed."));
                }
            }
            if (isExternalFund & diversifiedFund & pChoiceDiversifiedFund17)
            {
                if (string.IsNullOrEmpty(pChoiceDiversifiedFundValue17) || !ValidatorHelpers.IsTextLengthValid(pChoiceDiversifiedFundValue17))
                {
                    failures.Add(new ValidationFailure("PChoiceDiversifiedFundValue17", "Validation failed."));
                }
            }
            if (isExternalFund & diversifiedFund & pChoiceDiversifiedFund18)
            {
                if (string.IsNullOrEmpty(pChoiceDiversifiedFundValue18) || !ValidatorHelpers.IsTextLengthValid(pChoiceDiversifiedFundValue18))
                {
                    failures.Add(new ValidationFailure("PChoiceDiversifiedFundValue18", "Validation failed."));
                }
            }
            if (isExternalFund & diversifiedFund & pChoiceDiversifiedFund19)
            {
                if (string.IsNullOrEmpty(pChoiceDiversifiedFundValue19) || !ValidatorHelpers.IsTextLengthValid(pChoiceDiversifiedFundValue19))
                {
                    failures.Add(new ValidationFailure("PChoiceDiversifiedFundValue19", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund1)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue1) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue1))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue1", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund2)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue2) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue2))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue2", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund3)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue3) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue3))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue3", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund4)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue4) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue4))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue4", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund5)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue5) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue5))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue5", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund6)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue6) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue6))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue6", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund7)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue7) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue7))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue7", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund8)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue8) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue8))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue8", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund9)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue9) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue9))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue9", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund10)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue10) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue10))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue10", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund11)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue11) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue11))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue11", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund12)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue12) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue12))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue12", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund13)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue13) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue13))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue13", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund14)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue14) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue14))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue14", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund15)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue15) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue15))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue15", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund16)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue16) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue16))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue16", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund17)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue17) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue17))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue17", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund18)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue18) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue18))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue18", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund19)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue19) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue19))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue19", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund20)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue20) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue20))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue20", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund21)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue21) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue21))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue21", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund22)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue22) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue22))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue22", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund23)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue23) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue23))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue23", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund24)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue24) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue24))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue24", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund25)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue25) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue25))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue25", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund26)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue26) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue26))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue26", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund27)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue27) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue27))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue27", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund28)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue28) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue28))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue28", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund29)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue29) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue29))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue29", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund30)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue30) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue30))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue30", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund31)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue31) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue31))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue31", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund32)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue32) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue32))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue32", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund33)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue33) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue33))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue33", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund34)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue34) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue34))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue34", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund35)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue35) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue35))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue35", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund36)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue36) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue36))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue36", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund37)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue37) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue37))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue37", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund38)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue38) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue38))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue38", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund39)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue39) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue39))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue39", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund40)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue40) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue40))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue40", "Validation failed."));
                }
            }
            if (isExternalFund & equitiesFund & pChoiceEquitiesFund41)
            {
                if (string.IsNullOrEmpty(pChoiceEquitiesFundValue41) || !ValidatorHelpers.IsTextLengthValid(pChoiceEquitiesFundValue41))
                {
                    failures.Add(new ValidationFailure("PChoiceEquitiesFundValue41", "Validation failed."));
                }
            }
            if (isExternalFund & monetaryFund & pChoiceMonetaryFund1)
            {
                if (string.IsNullOrEmpty(pChoiceMonetaryFundValue1) || !ValidatorHelpers.IsTextLengthValid(pChoiceMonetaryFundValue1))
                {
                    failures.Add(new ValidationFailure("PChoiceMonetaryFundValue1", "Validation failed."));
                }
            }
            if (isExternalFund & monetaryFund & pChoiceMonetaryFund2)
            {
                if (string.IsNullOrEmpty(pChoiceMonetaryFundValue2) || !ValidatorHelpers.IsTextLengthValid(pChoiceMonetaryFundValue2))
                {
                    failures.Add(new ValidationFailure("PChoiceMonetaryFundValue2", "Validation failed."));
                }
            }
            if (isExternalFund & monetaryFund & pChoiceMonetaryFund3)
            {
                if (string.IsNullOrEmpty(pChoiceMonetaryFundValue3) || !ValidatorHelpers.IsTextLengthValid(pChoiceMonetaryFundValue3))
                {
                    failures.Add(new ValidationFailure("PChoiceMonetaryFundValue3", "Validation failed."));
                }
            }
            if (isExternalFund & bondsFund & pChoiceBondsFund1)
            {
                if (string.IsNullOrEmpty(pChoiceBondsFundValue1) || !ValidatorHelpers.IsTextLengthValid(pChoiceBondsFundValue1))
                {
                    failures.Add(new ValidationFailure("PChoiceBondsFundValue1", "Validation failed."));
                }
            }
            if (isExternalFund & bondsFund & pChoiceBondsFund2)
            {
                if (string.IsNullOrEmpty(pChoiceBondsFundValue2) || !ValidatorHelpers.IsTextLengthValid(pChoiceBondsFundValue2))
                {
                    failures.Add(new ValidationFailure("PChoiceBondsFundValue2", "Validation failed."));
                }
            }
            if (isExternalFund & bondsFund & pChoiceBondsFund3)
            {
                if (string.IsNullOrEmpty(pChoiceBondsFundValue3) || !ValidatorHelpers.IsTextLengthValid(pChoiceBondsFundValue3))
                {
                    failures.Add(new ValidationFailure("PChoiceBondsFundValue3", "Validation failed."));
                }
            }
            if (isExternalFund & bondsFund & pChoiceBondsFund4)
            {
                if (string.IsNullOrEmpty(pChoiceBondsFundValue4) || !ValidatorHelpers.IsTextLengthValid(pChoiceBondsFundValue4))
                {
                    failures.Add(new ValidationFailure("PChoiceBondsFundValue4", "Validation failed."));
                }
            }
            if (isExternalFund & bondsFund & pChoiceBondsFund5)
            {
                if (string.IsNullOrEmpty(pChoiceBondsFundValue5) || !ValidatorHelpers.IsTextLengthValid(pChoiceBondsFundValue5))
                {
                    failures.Add(new ValidationFailure("PChoiceBondsFundValue5", "Validation failed."));
                }
            }
            if (isExternalFund & bondsFund & pChoiceBondsFund6)
            {
                if (string.IsNullOrEmpty(pChoiceBondsFundValue6) || !ValidatorHelpers.IsTextLengthValid(pChoiceBondsFundValue6))
                {
                    failures.Add(new ValidationFailure("PChoiceBondsFundValue6", "Validation failed."));
                }
            }
            if (isExternalFund & bondsFund & pChoiceBondsFund7)
            {
                if (string.IsNullOrEmpty(pChoiceBondsFundValue7) || !ValidatorHelpers.IsTextLengthValid(pChoiceBondsFundValue7))
                {
                    failures.Add(new ValidationFailure("PChoiceBondsFundValue7", "Validation failed."));
                }
            }
            if (isExternalFund & bondsFund & pChoiceBondsFund8)
            {
                if (string.IsNullOrEmpty(pChoiceBondsFundValue8) || !ValidatorHelpers.IsTextLengthValid(pChoiceBondsFundValue8))
                {
                    failures.Add(new ValidationFailure("PChoiceBondsFundValue8", "Validation failed."));
                }
            }
            if (isExternalFund & bondsFund & pChoiceBondsFund9)
            {
                if (string.IsNullOrEmpty(pChoiceBondsFundValue9) || !ValidatorHelpers.IsTextLengthValid(pChoiceBondsFundValue9))
                {
                    failures.Add(new ValidationFailure("PChoiceBondsFundValue9", "Validation failed."));
                }
            }
            if (isExternalFund & bondsFund & pChoiceBondsFund10)
            {
                if (string.IsNullOrEmpty(pChoiceBondsFundValue10) || !ValidatorHelpers.IsTextLengthValid(pChoiceBondsFundValue10))
                {
                    failures.Add(new ValidationFailure("PChoiceBondsFundValue10", "Validation failed."));
                }
            }
            if (isExternalFund & bondsFund & pChoiceBondsFund11)
            {
                if (string.IsNullOrEmpty(pChoiceBondsFundValue11) || !ValidatorHelpers.IsTextLengthValid(pChoiceBondsFundValue11))
                {
                    failures.Add(new ValidationFailure("PChoiceBondsFundValue11", "Validation failed."));
                }
            }
            if (isExternalFund & bondsFund & pChoiceBondsFund12)
            {
                if (string.IsNullOrEmpty(pChoiceBondsFundValue12) || !ValidatorHelpers.IsTextLengthValid(pChoiceBondsFundValue12))
                {
                    failures.Add(new ValidationFailure("PChoiceBondsFundValue12", "Validation failed."));
                }
            }
            if (isExternalFund & alternativeFund & pChoiceAlternativeFund1)
            {
                if (string.IsNullOrEmpty(pChoiceAlternativeFundValue1) || !ValidatorHelpers.IsTextLengthValid(pChoiceAlternativeFundValue1))
                {
                    failures.Add(new ValidationFailure("PChoiceAlternativeFundValue1", "Validation failed."));
                }
            }
            if (isExternalFund & alternativeFund & pChoiceAlternativeFund2)
            {
                if (string.IsNullOrEmpty(pChoiceAlternativeFundValue2) || !ValidatorHelpers.IsTextLengthValid(pChoiceAlternativeFundValue2))
                {
                    failures.Add(new ValidationFailure("PChoiceAlternativeFundValue2", "Validation failed."));
                }
            }
            if (string.IsNullOrEmpty(ChosenInvestmentStrategy) || !ValidatorHelpers.IsTextLengthValid(ChosenInvestmentStrategy))
            {
                failures.Add(new ValidationFailure("PChoiceTheChosenInvestmentStrategy", "Validation failed."));
            }
            if (string.IsNullOrEmpty(investmentAppetite) || !ValidatorHelpers.IsTextLengthValid(investmentAppetite))
            {
                failures.Add(new ValidationFailure("PCDoesTheInvestment", "Validation failed."));
            }
            return new ValidationResult(failures);
        }
    }
}
