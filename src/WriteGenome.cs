/*
 * Handles a write-genome request read from a ConfigTable. It first builds a source group list from
 * comma-separated group IDs into 菀淙漠砏輿縜癭虡, and returns early with a console error if that list is
 * empty and no gene count or single gene type was given. It then stores weights, gene table,
 * latent value, a Unix timestamp and any genome bytes on PlayerState, marks the state written and
 * calls ApplyGenome. Unless bDeterministic is set, it builds display text in 謦貴蘮枟飐颒蕒傚 for one gene
 * type or a list of them and reports the result through Write.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

public partial class AppController : AppBase
{
	public void	HandleWriteGenome(ConfigTable rIndices, bool bDeterministic = false)
	{
		string groupIDs = rIndices.GetValueOrDefault(Constants.kWriteGenome1, "");
		菀淙漠砏輿縜癭虡 = "";
		if (groupIDs != null && groupIDs != "") {

			DeveloperConsole.Print(DeveloperConsole.Prefix + groupIDs + NervousSystem.kGroupIDsLengthLabel + groupIDs.Length.ToString(), 0ul, 0u);
			var sourceNeuronGroupList = Constants.kSourceGroupListStart;
	
			// RemoveEmptyEntries drops empty pieces, so "3,,5," yields only "3" and "5".
			string[] splittedString = groupIDs.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
			var alreadyProcessedNeurons = new List<uint>();
			var separator = NervousSystem.kGroupIDDelimiter;
			foreach (var rawGroupID in splittedString) {
				var neuronGroupID = Util.ParseID(rawGroupID);
				// Duplicates are detected on the parsed ID, so "3,3" contributes one name.
				if (!alreadyProcessedNeurons.Contains(neuronGroupID)) {
					alreadyProcessedNeurons.Add(neuronGroupID);
					NervousSystem.NeuronGroup sourceNeuronGroup = NervousSystem.GetNeuronGroupByID(neuronGroupID);
					// An ID with no matching group keeps its raw text, so every distinct entry
					// still appears in the list.
					string tmpsourceNeuronGroupName = (sourceNeuronGroup != null) ? sourceNeuronGroup.GetName() : rawGroupID;	
					// The current ID is already added, so the first name sees a count of 1 and
					// gets no separator; later names are preceded by one.
					if (alreadyProcessedNeurons.Count > 1) {
						sourceNeuronGroupList += separator;
					}
					sourceNeuronGroupList += tmpsourceNeuronGroupName;
				}
			}
			sourceNeuronGroupList += NervousSystem.kGroupDelimiter;	
			菀淙漠砏輿縜癭虡 = 菀淙漠砏輿縜癭虡 + Constants.kValue + Util.FormatPlaceholders(UiManager.Instance.TranslateText(Constants.kStringFormat, false), new object[] { sourceNeuronGroupList });	
		}

		int geneCount = rIndices.GetIntValueOrDefault(Constants.kWriteGenomeCount, 0);
		// A single gene type given without a count is treated as a count of 1.
		if (geneCount == 0 && rIndices.GetValueOrDefault(Constants.kWriteGenome3, "") != "") {
			geneCount = 1;
			DeveloperConsole.Print(Constants.kSingleGeneMessage, 0ul, 0u);
		}
		if (geneCount == 0 && 菀淙漠砏輿縜癭虡 == "") {
			DeveloperConsole.Print(Constants.kWriteGenomeError, 0ul, 0u);
			return;
		}

		PlayerState.weightFrom = rIndices.GetIntValueOrDefault(Constants.kWeightFromKey, 0);
		PlayerState.weightTo = rIndices.GetIntValueOrDefault(Constants.kWeightToKey, 0);
		PlayerState.geneTable.Parse(rIndices.GetValueOrDefault(Constants.kGeneTableKey, ""));
		PlayerState.latentConstructionVariable = rIndices.GetFloatValueOrDefault(Constants.kLatentConstructionVariableKey, 0f);
		PlayerState.stamp = Util.UnixSeconds();
		PlayerState.SetValue(rIndices.GetValueOrDefault(Constants.kWriteGenome2, ""));
		byte[] genomeData = rIndices.GetBytes(Constants.kGenomeDataKey);
		// Without genome bytes in the request, PlayerState.genomeData keeps its earlier value.
		if (genomeData != null) {
			PlayerState.genomeData = genomeData;
		}
		梃赍翼碃暒瞟嫎辂 = GenomeState.Written;
		ApplyGenome();
		// Deterministic calls stop after applying state, with no display text and no Write call.
		if (bDeterministic) {
			return;
		}

		int weightFrom = rIndices.GetIntValueOrDefault(Constants.kWeightFromKey, 0);
		int weightTo = rIndices.GetIntValueOrDefault(Constants.kWeightToKey, 0);
		if (geneCount == 1) {
	        string targetGeneType = rIndices.GetValueOrDefault(Constants.kWriteGenome3, "").ToUpper();
			DeveloperConsole.Print(Constants.kGeneTypeMessage + targetGeneType, 0ul, 0u);
			// The lookup result is stored in 煻嫨鬪鶁渘栩鉰铮 even when it is null.
			NervousSystem.NeuronGroup adapter = NervousSystem.GetNeuronGroupByName(targetGeneType);
			煻嫨鬪鶁渘栩鉰铮 = adapter;
			if (adapter != null) {
		    	// Exact matches are tested before the prefix tests, where IndexOf == 0 means the
		    	// type starts with the weight ID. A type that starts with the weight-from ID
		    	// therefore gets the weight-from text and never reaches the weight-to branch.
		    	if (targetGeneType == ConstantsBrain.kNumeFertilityID()) {
		    		謦貴蘮枟飐颒蕒傚 = UiManager.Instance.TranslateText(Constants.kNumeFertilityText, false);
		    	} else if (targetGeneType == ConstantsBrain.kNumeFertilityWhenMaleID()) {
		    		謦貴蘮枟飐颒蕒傚 = UiManager.Instance.TranslateText(Constants.kNumeFertilityWhenMaleText, false);
		    	} else if (targetGeneType == ConstantsBrain.kNumeLatentConstructionVariableID()) {
	    			謦貴蘮枟飐颒蕒傚 = UiManager.Instance.TranslateText(蛞姘贡蓖溶唋臑娑 ? Constants.kFullGenomeText : NervousSystem.kLatentConstructionText, false);
		    	} else if (targetGeneType.IndexOf(ConstantsCPP.kWeightFromID()) == 0) {
					謦貴蘮枟飐颒蕒傚 = Util.FormatPlaceholders(UiManager.Instance.TranslateText(Constants.kWeightFromText, false), new object[] { adapter.GetDisplayName(), weightFrom.ToString(Constants.kNumberFormat, CultureInfo.InvariantCulture) });
				} else if (targetGeneType.IndexOf(ConstantsCPP.kWeightToID()) == 0) {
					謦貴蘮枟飐颒蕒傚 = Util.FormatPlaceholders(UiManager.Instance.TranslateText(Constants.kWeightToText, false), new object[] { adapter.GetDisplayName(), weightTo.ToString(Constants.kNumberFormat, CultureInfo.InvariantCulture) });
				} else {
					bool pAlreadyProcessed;
					// The text is looked up under a lowercase key. If it is not found, the generic
					// unknown-gene text naming the group is used instead.
					謦貴蘮枟飐颒蕒傚 = UiManager.Instance.LookupText(NervousSystem.kGroupLookupPrefix + targetGeneType.ToLower(), false, out pAlreadyProcessed);
					if (!pAlreadyProcessed) {
						謦貴蘮枟飐颒蕒傚 = Util.FormatPlaceholders(UiManager.Instance.TranslateText(Constants.kUnknownGeneText, false), new object[] { Constants.kGroupListOpen + adapter.GetName() + NervousSystem.kGroupDelimiter });
					}
				}
				Write(NervousSystem.WriteGenomeResult.Accepted, "");
				return;
			}
	
			// Reached only when no group carries the requested name.
			Write(NervousSystem.WriteGenomeResult.Rejected, Constants.kUnknownGenePrefix + targetGeneType + Constants.kUnknownGeneSuffix);
			return;
		}

		DeveloperConsole.Print(Constants.kWriteGenomeCountMessage + geneCount.ToString(), 0ul, 0u);
		煻嫨鬪鶁渘栩鉰铮 = null;
		string targetNeuronGroupList = Constants.kGroupListOpen;
		var processedGroups = new List<NervousSystem.NeuronGroup>();
		// Gene types are read from keys kGeneTypePrefix + 0 up to geneCount − 1. An unknown name
		// gives a null group, so the first unknown is listed by its raw name and later ones are
		// reported as duplicates.
		for (int i = 0; i < geneCount; i++) {
			string geneType = rIndices.GetValueOrDefault(Constants.kGeneTypePrefix + i, "").ToUpper();
			NervousSystem.NeuronGroup targetGroup = NervousSystem.GetNeuronGroupByName(geneType);
			if (processedGroups.Contains(targetGroup)) {
				DeveloperConsole.Print(geneType + Constants.kDuplicateGeneSuffix, 0ul, 0u);
			} else {
				processedGroups.Add(targetGroup);
				煻嫨鬪鶁渘栩鉰铮 = targetGroup;
				if (processedGroups.Count > 1) {
					targetNeuronGroupList += NervousSystem.kGroupIDDelimiter;
				}
				string targetGroupName = (targetGroup != null) ? targetGroup.GetName() : geneType;
				targetNeuronGroupList += targetGroupName;
			}
		}
		targetNeuronGroupList += NervousSystem.kGroupDelimiter;
		// Reset after the loop, during which it held the most recent distinct group.
		煻嫨鬪鶁渘栩鉰铮 = null;
		謦貴蘮枟飐颒蕒傚 = Util.FormatPlaceholders(UiManager.Instance.TranslateText(Constants.kGeneListText, false), new object[] { targetNeuronGroupList });
		Write(NervousSystem.WriteGenomeResult.Accepted, "");
	}
}
