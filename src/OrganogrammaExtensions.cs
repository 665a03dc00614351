/*
 * Extension helpers over an NTree of MonadaMeErgazomenousDto nodes. FindMonadaInTree and
 * FindMonadesInTree walk the tree depth first by NodeData.Id. The collectors then gather
 * ErgazomenosMeThesiBaseDto records from the chosen nodes, either from those nodes alone or from
 * their whole subtrees, keeping one record per Id.
 * GetChristesPouMporeiNaYpoditheiOAitontasGiaAitisiAdeias ties these together by turning a user's
 * permission and ids into nodes and collecting their Ergazomenoi.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FenraRo.AnthropinoDynamiko.DataCollections;
using FenraRo.AnthropinoDynamiko.Interfaces;
using FenraRo.AnthropinoDynamiko.OrganogrammaApp.DomainLogic;

namespace FenraRo.AnthropinoDynamiko.OrganogrammaApp
{
	public static class OrganogrammaExtensions
	{
		/// <summary>
		/// Argument order matters: the receiver ranks above the second node when the second node's
		/// PathId contains the receiver's PathId.
		/// </summary>
		public static bool IsMonadaIfistameni(this MonadaMeErgazomenousDto proistameniMonada,
		                                      MonadaMeErgazomenousDto ifistameniMonadaDb)
		{
			return ifistameniMonadaDb.PathId.Contains(proistameniMonada.PathId);
		}

		/// <summary>
		/// Builds "Eponimo Onoma (OnomaPatros) [Α.Φ.Μ: Afm]" and drops the parenthesis or bracket
		/// when that field is blank. For example, A, B, blank OnomaPatros and Afm 1 give "A B
		/// [Α.Φ.Μ: 1]". A null person returns null.
		/// </summary>
		public static string GetErgazomenosDescription(this ITaxablePerson person)
		{
			if (person == null)
			{
				return null;
			}

			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Append($"{person.Eponimo} {person.Onoma}");
			if (!string.IsNullOrWhiteSpace(person.OnomaPatros))
			{
				builder.Append($" ({person.OnomaPatros})");
			}

			if (!string.IsNullOrWhiteSpace(person.Afm))
			{
				builder.Append($" [Α.Φ.Μ: {person.Afm}]");
			}

			return builder.ToString();
		}

		/// <summary>
		/// A pre-order, depth-first search of the receiver's descendants that returns the first
		/// match in child order. The receiver's own NodeData is never compared, so asking for the
		/// root's Id returns null. A null tree or null Children also returns null.
		/// </summary>
		public static NTree<MonadaMeErgazomenousDto>? FindMonadaInTree(this NTree<MonadaMeErgazomenousDto> monadesTree,
		                                                               int monadaId)
		{
			if (monadesTree?.Children?.Count > 0)
			{
				foreach (NTree<MonadaMeErgazomenousDto> child in monadesTree.Children)
				{
					if (child.NodeData.Id == monadaId)
					{
						return child;
					}
					else if (child.Children != null && child.Children.Count > 0)
					{
						NTree<MonadaMeErgazomenousDto>? match = FindMonadaInTree(child, monadaId);
						if (match != null)
						{
							return match;
						}
					}
				}
			}

			return null;
		}


		/// <summary>
		/// Each id is searched separately and the tree is walked again each time. Results follow
		/// the input order, ids that are not found are skipped, and a repeated id adds its node
		/// twice.
		/// </summary>
		public static List<NTree<MonadaMeErgazomenousDto>> FindMonadesInTree(
			this NTree<MonadaMeErgazomenousDto> monadesTree, int[] monadaId)
		{
			List<NTree<MonadaMeErgazomenousDto>> matches = new List<NTree<MonadaMeErgazomenousDto>>();

			foreach (int id in monadaId)
			{
				NTree<MonadaMeErgazomenousDto>? match = FindMonadaInTree(monadesTree, id);
				if (match != null)
				{
					matches.Add(match);
				}
			}

			return matches;
		}

		/// <summary>
		/// Only the root's direct children of this organogramma are starting points;
		/// getFromYpagomenes decides whether their subunits are included.
		/// </summary>
		public static List<ErgazomenosMeThesiBaseDto> GetAllErgazomenousInOrganogrammaTree(
			NTree<MonadaMeErgazomenousDto> tree, int organogrammaId, bool getFromYpagomenes)
		{
			// Only these first-level nodes are filtered by OrganogrammaId; descendants reached
			// through getFromYpagomenes are taken whatever their OrganogrammaId. Here
			// tree.Children must be non-null.
			return GetAllErgazomenousFromMonades(tree.Children.Where(m => m.NodeData.OrganogrammaId == organogrammaId),
			                                     getFromYpagomenes);
		}

		/// <summary>
		/// Repeated nodes or overlapping subtrees are harmless, because records are added only when
		/// their Id is not already in the list. The first record met for an Id wins.
		/// </summary>
		public static List<ErgazomenosMeThesiBaseDto> GetAllErgazomenousFromMonades(
			IEnumerable<NTree<MonadaMeErgazomenousDto>> monadesTree, bool getFromYpagomenes)
		{
			List<ErgazomenosMeThesiBaseDto> ergazomenoi = new List<ErgazomenosMeThesiBaseDto>();

			if (getFromYpagomenes)

			{
				RecursiveGetErgazomenousFromTree(monadesTree, ergazomenoi);
			}
			else
			{
				foreach (NTree<MonadaMeErgazomenousDto> node in monadesTree)
				{
					GetErgazomenousMonadas(ergazomenoi, node);
				}
			}

			return ergazomenoi;
		}

		/// <summary>
		/// The walk adds each node's own Ergazomenoi before its children's, so a person in both a
		/// node and its child keeps the node's record. Every node visited must have non-null
		/// Children and Ergazomenoi.
		/// </summary>
		public static void RecursiveGetErgazomenousFromTree(IEnumerable<NTree<MonadaMeErgazomenousDto>> treeMonades,
		                                                    List<ErgazomenosMeThesiBaseDto> ergazomenoi)
		{
			foreach (NTree<MonadaMeErgazomenousDto> monada in treeMonades)
			{
				GetErgazomenousMonadas(ergazomenoi, monada);
				if (monada.Children.Count > 0)
				{
					RecursiveGetErgazomenousFromTree(monada.Children, ergazomenoi);
				}
			}
		}

		private static void GetErgazomenousMonadas(List<ErgazomenosMeThesiBaseDto> ergazomenoi,
		                                           NTree<MonadaMeErgazomenousDto> monada)
		{
			foreach (ErgazomenosMeThesiBaseDto ergazomenos in monada.NodeData.Ergazomenoi)
			{
				// Any scans the whole list for each record, so gathering n records costs on the
				// order of n squared comparisons.
				if (!ergazomenoi.Any(e => e.Id == ergazomenos.Id))
				{
					ergazomenoi.Add(ergazomenos);
				}
			}
		}

		/// <summary>
		/// Returns an empty list for a null user or for any permission other than the two below.
		/// Ids in MonadesTopothetimenosIds that match no descendant of the root are skipped.
		/// </summary>
		public static List<ErgazomenosMeThesiBaseDto> GetChristesPouMporeiNaYpoditheiOAitontasGiaAitisiAdeias(
			IAppUserDto aiton,
			NTree<MonadaMeErgazomenousDto> monadesTree)
		{
			if (aiton == null)
			{
				return new List<ErgazomenosMeThesiBaseDto>();
			}

			if (aiton.PermissionToSubmitAdeies == FenraRo.AnthropinoDynamiko.DataModel.PermissionToSubmitAdeies.SpecificUnits)
			{
				// SpecificUnits reads only the listed nodes themselves.
				return GetAllErgazomenousFromMonades(monadesTree.FindMonadesInTree(aiton.MonadesTopothetimenosIds),
				                                     false);
			}
			else if (aiton.PermissionToSubmitAdeies == FenraRo.AnthropinoDynamiko.DataModel.PermissionToSubmitAdeies.IncludingSubordinates)
			{
				// IncludingSubordinates also reads every descendant of the listed nodes.
				return GetAllErgazomenousFromMonades(monadesTree.FindMonadesInTree(aiton.MonadesTopothetimenosIds),
				                                     true);
			}

			return new List<ErgazomenosMeThesiBaseDto>();
		}
	}
}
