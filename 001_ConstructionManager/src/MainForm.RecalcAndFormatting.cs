using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ConstructionManager
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		/*
		 * This function enumerates all the deliverables in the grid and updates
		 * the cells for the deliverable costs based on the number of hourse/quantity values
		 * for each type of deliverable (labor, material or equipment.
		 * 
		 */

		private void ReCalcDeliverables()
		{
			// The row pass writes Expected and Actual from both cost × quantity and rate × hours.
			// The footer pass turns the child-table subtotals into labour, material and equipment
			// totals and rolls them up into the parent take-off row.
			System.Drawing.Rectangle rect;
			double dExpectedCost = 0.0;
			double dExpectedQuantity = 0.0;
			double dActualCost = 0.0;
			double dActualQuantity = 0.0;
			bool bNullValue = false;
			bool bNullValue2 = false;
			Janus.Windows.GridEX.GridEXCellCollection cells;
			Janus.Windows.GridEX.GridEXColumn columnExpectedDeliverableLabor,
				columnActualDeliverableLabor;
			Janus.Windows.GridEX.GridEXColumn columnExpectedDeliverableMaterial,
				columnActualDeliverableMaterial;
			Janus.Windows.GridEX.GridEXColumn columnExpectedDeliverableEquipment,
				columnActualDeliverableEquipment;

			double dExpectedDeliverableLaborCost = 0.0;
			double dActualDeliverableLaborCost = 0.0;

			double dExpectedDeliverableMaterialCost = 0.0;
			double dActualDeliverableMaterialCost = 0.0;

			double dExpectedDeliverableEquipmentCost = 0.0;
			double dActualDeliverableEquipmentCost = 0.0;

			// Loop through the Takeoffs

			/*
			 * This bit deals with recalculating the values for the deliverable line itself.
			 */
			foreach (Janus.Windows.GridEX.GridEXRow TakeOffRow in this.DeliverablesGrid.GetRows())
			{
				// Loop through and find the children attached to this takeoff
				foreach (Janus.Windows.GridEX.GridEXRow DeliverableRow in TakeOffRow.GetChildRows())
				{
					// Is this row a deliverable record?
					if (DeliverableRow.RowType == Janus.Windows.GridEX.RowType.Record)
					{
						try
						{

							/*
							 * First time through set the sun totals to 0.
							 */
							dExpectedCost = 0.0;
							dExpectedQuantity = 0.0;
							dActualCost = 0.0;
							dActualQuantity = 0.0;
							bNullValue = false;
							bNullValue2 = false;

							try
							{
								// The (double) cast unboxes, so it throws on DBNull or on any
								// value not stored as a double. One null in the pair sets
								// bNullValue and skips the Expected write for this row. If the
								// cost cell reads but the quantity cell fails, dExpectedCost keeps
								// its value, but the flag still blocks it from being used.
								dExpectedCost = (double)DeliverableRow.Cells["ExpectedCost"].Value;
								dExpectedQuantity = (double)DeliverableRow.Cells["ExpectedQuantity"].Value;
							}
							catch (Exception)
							{
								// May have one or the other null but not both
								bNullValue = true;
							}

							try
							{
								dActualCost = (double)DeliverableRow.Cells["ActualCost"].Value;
								dActualQuantity = (double)DeliverableRow.Cells["ActualQuantity"].Value;
							}
							catch (Exception)
							{
								// May have one or the other null but not both
								bNullValue2 = true;
							}


							// Example: ExpectedCost 12.5 and ExpectedQuantity 4 give Expected =
							// 50. A row with either value null keeps whatever Expected it already
							// had.
							if (bNullValue == false)
							{
								// Add all the deliverable value and quantities up
								try
								{
									// BeginEdit/EndEdit make the grid commit the new value to the
									// bound record. Without them the cell would only change on
									// screen.
									DeliverableRow.BeginEdit();
									DeliverableRow.Cells["Expected"].Value =
										dExpectedCost
										* dExpectedQuantity;
									DeliverableRow.EndEdit();

									// Only the changed cell's rectangle is invalidated, so the
									// grid repaints that cell and not the whole control.
									rect = this.DeliverablesGrid.GetCellBounds(
										DeliverableRow.RowIndex,
										DeliverableRow.Cells["Expected"].Column);

									this.DeliverablesGrid.Invalidate(rect);
								}
								catch (Exception)
								{
								}
							}

							if (bNullValue2 == false)
							{
								// Add all the deliverable value and quantities up
								try
								{
									DeliverableRow.BeginEdit();
									DeliverableRow.Cells["Actual"].Value =
										dActualCost
										* dActualQuantity;
									DeliverableRow.EndEdit();

									rect = this.DeliverablesGrid.GetCellBounds(
										DeliverableRow.RowIndex,
										DeliverableRow.Cells["Actual"].Column);

									this.DeliverablesGrid.Invalidate(rect);
								}
								catch (Exception)
								{
								}
							}



							// The flags are cleared here so that a null in the cost/quantity pair
							// does not stop the rate/hours pair being written.
							bNullValue = false;
							bNullValue2 = false;

							// Do Rates and Hours
							try
							{
								// This second pass writes the same Expected and Actual cells as
								// the first one. When both pairs are present, the rate × hours
								// product is the value left in the cell. For example, rate 30 and
								// hours 8 give 240, replacing any earlier cost × quantity result.
								dExpectedCost = (double)DeliverableRow.Cells["ExpectedRate"].Value;
								dExpectedQuantity = (double)DeliverableRow.Cells["ExpectedHours"].Value;
							}
							catch (Exception)
							{
								// May have one or the other null but not both
								bNullValue = true;
							}

							try
							{
								dActualCost = (double)DeliverableRow.Cells["ActualRate"].Value;
								dActualQuantity = (double)DeliverableRow.Cells["ActualHours"].Value;
							}
							catch (Exception)
							{
								// May have one or the other null but not both
								bNullValue2 = true;
							}



							// Example: ExpectedRate 45 and ExpectedHours 10 give Expected = 450.
							if (bNullValue == false)
							{
								// Add all the deliverable value and quantities up
								try
								{
									DeliverableRow.BeginEdit();
									DeliverableRow.Cells["Expected"].Value =
										dExpectedCost
										* dExpectedQuantity;
									DeliverableRow.EndEdit();

									rect = this.DeliverablesGrid.GetCellBounds(
										DeliverableRow.RowIndex,
										DeliverableRow.Cells["Expected"].Column);

									this.DeliverablesGrid.Invalidate(rect);
								}
								catch (Exception)
								{
								}
							}

							if (bNullValue2 == false)
							{
								// Add all the deliverable value and quantities up
								try
								{
									DeliverableRow.BeginEdit();
									DeliverableRow.Cells["Actual"].Value =
										dActualCost
										* dActualQuantity;
									DeliverableRow.EndEdit();

									rect = this.DeliverablesGrid.GetCellBounds(
										DeliverableRow.RowIndex,
										DeliverableRow.Cells["Actual"].Column);

									this.DeliverablesGrid.Invalidate(rect);
								}
								catch (Exception)
								{
								}
							}
						}
						catch (Exception)
						{
						}
					}

					/*
					 * This bit deals with recalculating the values for the deliverable footer,
					 * which consists of the sub total values for each type of attached deliverable
					 * (labor, material, equipment), as well as the sum of the expected and actual
					 * values for all three.
					 */

					// Is the child row a deliverable sub total row?
					if (DeliverableRow.RowType == Janus.Windows.GridEX.RowType.TotalRow)
					{
						// This chunk attempts to find the child columns with the numbers for each
						// child table in the deliverable set.
						try
						{
							// The columns are reset for every footer row so that a failed lookup
							// below cannot reuse a column found for an earlier footer. When a
							// column stays null, its GetSubTotal call throws and the matching
							// total stays 0.
							columnExpectedDeliverableLabor = null;
							columnActualDeliverableLabor = null;
							columnExpectedDeliverableMaterial = null;
							columnActualDeliverableMaterial = null;
							columnExpectedDeliverableEquipment = null;
							columnActualDeliverableEquipment = null;

							try
							{
								// Each child table and column is looked up in its own try. A
								// missing labour table then only zeroes the labour totals and does
								// not stop material or equipment.
								columnActualDeliverableLabor =
									DeliverableRow.Table.ParentTable.ChildTables[
									"ConManDeliverablesConManLabor"].Columns["Actual"];
							}
							catch (Exception)
							{
							}
							try
							{
								columnExpectedDeliverableLabor =
									DeliverableRow.Table.ParentTable.ChildTables[
									"ConManDeliverablesConManLabor"].Columns["Expected"];
							}
							catch (Exception)
							{
							}

							try
							{
								columnActualDeliverableMaterial =
									DeliverableRow.Table.ParentTable.ChildTables[
									"ConManDeliverablesConManMaterials"].Columns["Actual"];
							}
							catch (Exception)
							{
							}
							try
							{
								columnExpectedDeliverableMaterial =
									DeliverableRow.Table.ParentTable.ChildTables[
									"ConManDeliverablesConManMaterials"].Columns["Expected"];
							}
							catch (Exception)
							{
							}

							try
							{
								columnActualDeliverableEquipment =
									DeliverableRow.Table.ParentTable.ChildTables[
									"ConManDeliverablesConManEquipment"].Columns["Actual"];
							}
							catch (Exception)
							{
							}
							try
							{
								columnExpectedDeliverableEquipment =
									DeliverableRow.Table.ParentTable.ChildTables[
									"ConManDeliverablesConManEquipment"].Columns["Expected"];
							}
							catch (Exception)
							{
							}
							// Start off by setting the totals back to 0 for each type of deliverable (labor, material, equipment)
							dActualDeliverableLaborCost = 0.0;
							dActualDeliverableEquipmentCost = 0.0;
							dActualDeliverableMaterialCost = 0.0;
							dExpectedDeliverableLaborCost = 0.0;
							dExpectedDeliverableEquipmentCost = 0.0;
							dExpectedDeliverableMaterialCost = 0.0;

							// Totals for the Deliverable Labor
							try
							{
								// The sum covers the child records under this footer's parent row.
								// A cast failure, such as a null subtotal, leaves the total at 0.
								dActualDeliverableLaborCost = (double)DeliverableRow.GetSubTotal(
									columnActualDeliverableLabor,
									Janus.Windows.GridEX.AggregateFunction.Sum);
							}
							catch (Exception)
							{
							}

							// Totals for the deliverable Material
							try
							{
								dActualDeliverableMaterialCost = (double)DeliverableRow.GetSubTotal(
									columnActualDeliverableMaterial,
									Janus.Windows.GridEX.AggregateFunction.Sum);
							}
							catch (Exception)
							{
							}

							// Totals for the deliverable Equipment
							try
							{
								dActualDeliverableEquipmentCost = (double)DeliverableRow.GetSubTotal(
									columnActualDeliverableEquipment,
									Janus.Windows.GridEX.AggregateFunction.Sum);
							}
							catch (Exception)
							{
							}

							// Totals for the Deliverable Labor
							try
							{
								dExpectedDeliverableLaborCost = (double)DeliverableRow.GetSubTotal(
									columnExpectedDeliverableLabor,
									Janus.Windows.GridEX.AggregateFunction.Sum);
							}
							catch (Exception)
							{
							}

							// Totals for the deliverable Material
							try
							{
								dExpectedDeliverableMaterialCost = (double)DeliverableRow.GetSubTotal(
									columnExpectedDeliverableMaterial,
									Janus.Windows.GridEX.AggregateFunction.Sum);
							}
							catch (Exception)
							{
							}

							// Totals for the deliverable Equipment
							try
							{
								dExpectedDeliverableEquipmentCost = (double)DeliverableRow.GetSubTotal(
									columnExpectedDeliverableEquipment,
									Janus.Windows.GridEX.AggregateFunction.Sum);
							}
							catch (Exception)
							{
							}
							// Update the Columns with the correct costs.

							// Update the Material cost columns for actual and expected.
							try
							{
								// A footer belongs to one child table. Only the footer whose table
								// key matches gets that type's text, and the other two blocks do
								// nothing for it.
								if (DeliverableRow.Table.Key ==
									"ConManDeliverablesConManMaterials")
								{
									// Only the display Text is set here, not Value. Material
									// totals are shown in currency format, while equipment and
									// labour use plain ToString().
									DeliverableRow.Cells["Actual"].Text =
										string.Format("{0:C}", dActualDeliverableMaterialCost);
									DeliverableRow.Cells["Expected"].Text =
										string.Format("{0:C}", dExpectedDeliverableMaterialCost);

									rect = this.DeliverablesGrid.GetCellBounds(
										DeliverableRow.RowIndex,
										DeliverableRow.Cells["Actual"].Column);

									this.DeliverablesGrid.Invalidate(rect);

									rect = this.DeliverablesGrid.GetCellBounds(
										DeliverableRow.RowIndex,
										DeliverableRow.Cells["Expected"].Column);

									this.DeliverablesGrid.Invalidate(rect);
								}
							}
							catch (Exception)
							{
							}

							// Update the Equipment cost columns for actual and expected.
							try
							{
								if (DeliverableRow.Table.Key ==
									"ConManDeliverablesConManEquipment")
								{
									DeliverableRow.Cells["Actual"].Text =
										dActualDeliverableEquipmentCost.ToString();
									DeliverableRow.Cells["Expected"].Text =
										dExpectedDeliverableEquipmentCost.ToString();

									rect = this.DeliverablesGrid.GetCellBounds(
										DeliverableRow.RowIndex,
										DeliverableRow.Cells["Actual"].Column);

									this.DeliverablesGrid.Invalidate(rect);

									rect = this.DeliverablesGrid.GetCellBounds(
										DeliverableRow.RowIndex,
										DeliverableRow.Cells["Expected"].Column);

									this.DeliverablesGrid.Invalidate(rect);
								}

							}
							catch (Exception)
							{
							}

							// Update the Labor cost columns for actual and expected.
							try
							{
								if (DeliverableRow.Table.Key ==
									"ConManDeliverablesConManLabor")
								{
									DeliverableRow.Cells["Actual"].Text =
										dActualDeliverableLaborCost.ToString();
									DeliverableRow.Cells["Expected"].Text =
										dExpectedDeliverableLaborCost.ToString();

									rect = this.DeliverablesGrid.GetCellBounds(
										DeliverableRow.RowIndex,
										DeliverableRow.Cells["Actual"].Column);

									this.DeliverablesGrid.Invalidate(rect);

									rect = this.DeliverablesGrid.GetCellBounds(
										DeliverableRow.RowIndex,
										DeliverableRow.Cells["Expected"].Column);

									this.DeliverablesGrid.Invalidate(rect);
								}
							}
							catch (Exception)
							{
							}


							// Update the Summary rows for actual and expected.
							TakeOffRow.BeginEdit();
							// The take-off row gets the sum of all three types on every footer
							// visit. Example: labour 100, material 250 and equipment 40 give
							// ActualTotal = 390. A type whose subtotal failed counts as 0.
							cells = TakeOffRow.Cells;
							cells["ActualTotal"].Value =
								dActualDeliverableLaborCost
								+ dActualDeliverableMaterialCost
								+ dActualDeliverableEquipmentCost;

							cells["ExpectedTotal"].Value =
								dExpectedDeliverableLaborCost
								+ dExpectedDeliverableMaterialCost
								+ dExpectedDeliverableEquipmentCost;


							TakeOffRow.EndEdit();

							// Everything's done, update the cell values on screen.
							rect = this.DeliverablesGrid.GetCellBounds(
								TakeOffRow.RowIndex,
								cells["ActualTotal"].Column);

							this.DeliverablesGrid.Invalidate(rect);

							rect = this.DeliverablesGrid.GetCellBounds(
								TakeOffRow.RowIndex,
								cells["ExpectedTotal"].Column);

							this.DeliverablesGrid.Invalidate(rect);
						}
						catch (Exception)
						{
						}

					}
				}
			}
		}


		/*
		 * This function enumerates all the projects in the grid and updates
		 * the cells for the project costs based on the number of hourse/quantity values
		 * for each type of deliverable (labor, material or equipment.
		 * 
		 */

		private void ReCalcProjects()
		{
			// Each project row gets its expected and actual cost from dsFactory, totalled over
			// labour, material and equipment for its ProjectKey.
			System.Drawing.Rectangle rect;

			// Loop through the project rows and hand back the project cost values for each project.
			foreach (Janus.Windows.GridEX.GridEXRow ProjectRow in this.ProjectsGrid.GetRows())
			{
				// Is this row a project
				if ((ProjectRow.RowType == Janus.Windows.GridEX.RowType.Record) ||
					(ProjectRow.RowType == Janus.Windows.GridEX.RowType.FilterRow))
				{
					double dELaborCost = 0.0;
					double dALaborCost = 0.0;
					double dEMaterialCost = 0.0;
					double dAMaterialCost = 0.0;
					double dEEquipmentCost = 0.0;
					double dAEquipmentCost = 0.0;
					// If the ProjectKey cast fails, iKey stays -1 and that value is still passed
					// to the cost calculations.
					int iKey = -1;

					dELaborCost = 0.0;
					dALaborCost = 0.0;
					dEMaterialCost = 0.0;
					dAMaterialCost = 0.0;
					dEEquipmentCost = 0.0;
					dAEquipmentCost = 0.0;

					// Get the Project Key
					try
					{
						iKey = (int)ProjectRow.Cells["ProjectKey"].Value;
					}
					catch (Exception)
					{
					}
					// Do some calcs, get back the different costs for for the project on all projects from all jobs.
					try
					{
						// These calls share one try. If one throws, the calls after it are skipped
						// and their costs stay 0, while the costs already returned are kept.
						dELaborCost = dsFactory.CalculateExpectedLaborCost(iKey);
						dALaborCost = dsFactory.CalculateActualLaborCost(iKey);
						dEMaterialCost = dsFactory.CalculateExpectedMaterialCost(iKey);
						dAMaterialCost = dsFactory.CalculateActualMaterialCost(iKey);
						dEEquipmentCost = dsFactory.CalculateExpectedEquipmentCost(iKey);
						dAEquipmentCost = dsFactory.CalculateActualEquipmentCost(iKey);
					}
					catch (Exception)
					{
					}

					// Update the project cells for actual and expected with the correct values
					try
					{
						ProjectRow.BeginEdit();
						// Example: expected labour 1000, material 500 and equipment 200 give
						// ExpectedCost = 1700.
						ProjectRow.Cells["ExpectedCost"].Value = dELaborCost
							+ dEMaterialCost + dEEquipmentCost;
						ProjectRow.Cells["ActualCost"].Value = dALaborCost
							+ dAMaterialCost + dAEquipmentCost;
						ProjectRow.EndEdit();

						// Update the values on screen
						rect = this.ProjectsGrid.GetCellBounds(
							ProjectRow.RowIndex,
							ProjectRow.Cells["ActualCost"].Column);

						this.ProjectsGrid.Invalidate(rect);

						rect = this.ProjectsGrid.GetCellBounds(
							ProjectRow.RowIndex,
							ProjectRow.Cells["ExpectedCost"].Column);

						this.ProjectsGrid.Invalidate(rect);
					}
					catch (Exception)
					{
					}
				}
			}
		}


		/*
		 * Formats the project time line group row.
		 */
		private void ProjectTimeLine_FormattingGroupRow(object sender, Janus.Windows.TimeLine.FormattingGroupRowEventArgs e)
		{
			try
			{
				// Group index 0 is the project level and index 1 is the stage level. Other indexes
				// keep the caption the grid supplied.
				int iGroup = e.GroupRow.Group.Index;

				// This is a 2 level group.  Group one is based on projects
				// The second level groups are the stages

				// Group by project.  Change the group text to the project description
				if (iGroup == 0)
				{
					// The group value is unboxed as int, so a group key of another type throws
					// here. The catch then leaves the default caption.
					int ProjKey = (int)e.GroupRow.Value;
					int i = 0;
					int iRows = dsFactory.GetProjects().Tables["ConManProjects"].Rows.Count;
					DataRow RowProject = null;

					// The loop does not stop at a match. If more than one project row has the key,
					// the last one sets the caption. With no match, the caption stays unchanged.
					for (i = 0; i < iRows; i++)
					{
						// GetProjects() is called again for every row, once per iteration as well
						// as for the count.
						RowProject = dsFactory.GetProjects().Tables["ConManProjects"].Rows[i];

						if (RowProject != null)
						{
							if (ProjKey == (int)RowProject["ProjectKey"])
							{
								e.GroupRow.GroupCaption = (string)RowProject["Name"];
							}
						}
					}
				}

				// Group by stage.  Change the group text to the stage description so that
				// it displays nicer.
				else if (iGroup == 1)
				{
					// The stage group value is looked up in ConManStageValues, and its
					// StageDescription becomes the caption. The last matching row wins, as with
					// projects.
					int iStage = (int)e.GroupRow.Value;
					int i = 0;
					int iRows = dsFactory.GetStageValues().Tables["ConManStageValues"].Rows.Count;
					DataRow RowStage = null;

					for (i = 0; i < iRows; i++)
					{
						RowStage = dsFactory.GetStageValues().Tables["ConManStageValues"].Rows[i];

						if (RowStage != null)
						{
							if (iStage == (int)RowStage["Stage"])
							{
								e.GroupRow.GroupCaption = (string)RowStage["StageDescription"];
							}
						}
					}
				}
			}
			catch (Exception)
			{
			}
		}


		/*
		 * Attaches a tooltip string to each cell.
		 * Using the grid control data soruces (i.e. drop down grids for things like
		 * the Roles drop downs) seems to put up unsightly blank tool tips.  This function
		 * attempts to avoid this situation by not putting up a tooltip for the columns
		 * "RequiredColumn".  This solves a problem of the grey "spacer" column showing up
		 * on the right of the grid.
		 */


		private void ProposalGrid_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
		{

			// Every cell except the "RequiredColumn" spacer gets its display text as its tooltip.
			// The spacer keeps whatever tooltip it had.
			foreach (Janus.Windows.GridEX.GridEXCell cell in e.Row.Cells)
			{
				if (cell.Column.Caption != "RequiredColumn")
				{
					cell.ToolTipText = cell.Text;
				}
			}
		}

		private void ContractsGrid_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
		{
			foreach (Janus.Windows.GridEX.GridEXCell cell in e.Row.Cells)
			{
				if (cell.Column.Caption != "RequiredColumn")
				{
					cell.ToolTipText = cell.Text;
				}
			}
		}

		private void MaterialsGrid_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
		{

			foreach (Janus.Windows.GridEX.GridEXCell cell in e.Row.Cells)
			{
				if (cell.Column.Caption != "RequiredColumn")
				{
					cell.ToolTipText = cell.Text;
				}
			}
		}

		private void ContractorIssuesGrid_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
		{

			foreach (Janus.Windows.GridEX.GridEXCell cell in e.Row.Cells)
			{
				if (cell.Column.Caption != "RequiredColumn")
				{
					cell.ToolTipText = cell.Text;
				}
			}
		}

		private void CustomerIssuesGrid_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
		{

			foreach (Janus.Windows.GridEX.GridEXCell cell in e.Row.Cells)
			{
				if (cell.Column.Caption != "RequiredColumn")
				{
					cell.ToolTipText = cell.Text;
				}
			}
		}

		private void CustomersGrid_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
		{

			foreach (Janus.Windows.GridEX.GridEXCell cell in e.Row.Cells)
			{
				if (cell.Column.Caption != "RequiredColumn")
				{
					cell.ToolTipText = cell.Text;
				}
			}
		}

		private void ContractorsGrid_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
		{

			foreach (Janus.Windows.GridEX.GridEXCell cell in e.Row.Cells)
			{
				if (cell.Column.Caption != "RequiredColumn")
				{
					cell.ToolTipText = cell.Text;
				}
			}
		}

		private void EquipmentGrid_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
		{

			foreach (Janus.Windows.GridEX.GridEXCell cell in e.Row.Cells)
			{
				if (cell.Column.Caption != "RequiredColumn")
				{
					cell.ToolTipText = cell.Text;
				}
			}
		}

		private void LaborGrid_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
		{
			foreach (Janus.Windows.GridEX.GridEXCell cell in e.Row.Cells)
			{
				if (cell.Column.Caption != "RequiredColumn")
				{
					cell.ToolTipText = cell.Text;
				}
			}
		}

		private void DeliverablesGrid_FormattingRow_1(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
		{
			foreach (Janus.Windows.GridEX.GridEXCell cell in e.Row.Cells)
			{
				// All cells first get their own text as the tooltip. The Milestone and
				// RequiredColumn cases below then replace it.
				cell.ToolTipText = cell.Text;

				// Deliverables have a "milestone" Y/N " flag and a "required" flag
				// The milestone
				if (cell.Column.Caption ==
					"Milestone")
				{
					// Does this deliverable represent a milestone?
					if (cell.Value is int && (int)cell.Value == 1)
					{
						cell.ToolTipText =
							"This deliverable is a milestone.";
					}
					else
					{
						cell.ToolTipText =
							"This deliverable is not a milestone.";
					}
				}
				else if (cell.Column.Caption ==
					"RequiredColumn")
				{
					// Setting the tooltip to null clears the text assigned above for the spacer
					// column.
					cell.ToolTipText = null;
				}
			}
		}


		private void ProjectsGrid_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
		{

			// Deliverables have a "milestone" Y/N " flag and a "required" flag
			// The milestone
			foreach (Janus.Windows.GridEX.GridEXCell cell in e.Row.Cells)
			{
				// This is the same tooltip logic as the deliverables grid, applied to project
				// rows, including the deliverable wording of the milestone text.
				cell.ToolTipText = cell.Text;

				if (cell.Column.Caption ==
					"Milestone")
				{
					// Does this deliverable represent a milestone?
					if (cell.Value is int && (int)cell.Value == 1)
					{
						cell.ToolTipText =
							"This deliverable is a milestone.";
					}
					else
					{
						cell.ToolTipText =
							"This deliverable is not a milestone.";
					}
				}

				// The "required" flag
				else if (cell.Column.Caption ==
					"RequiredColumn")
				{
					cell.ToolTipText = null;
				}
			}
		}

		/*
		 * Make single column drop downs autosize
		 * when the user sizes a column.
		 */


		private void LaborGrid_SizingColumn(object sender, Janus.Windows.GridEX.SizingColumnEventArgs e)
		{
			try
			{
				// Check for drop dowos and make them
				// autosize if appropriate.
				if (e.Column.DropDown.Columns.Count <= 1)
				{
					e.Column.DropDown.ColumnAutoResize = true;
				}
			}
			catch (Exception)
			{
			}
		}

		private void EquipmentGrid_SizingColumn(object sender, Janus.Windows.GridEX.SizingColumnEventArgs e)
		{
			try
			{
				// Check for drop dowos and make them
				// autosize if appropriate.
				if (e.Column.DropDown.Columns.Count <= 1)
				{
					e.Column.DropDown.ColumnAutoResize = true;
				}
			}
			catch (Exception)
			{
			}
		}

		private void ContractorsGrid_SizingColumn(object sender, Janus.Windows.GridEX.SizingColumnEventArgs e)
		{
			try
			{
				// Check for drop dowos and make them
				// autosize if appropriate.
				if (e.Column.DropDown.Columns.Count <= 1)
				{
					e.Column.DropDown.ColumnAutoResize = true;
				}
			}
			catch (Exception)
			{
			}
		}

		private void CustomersGrid_SizingColumn(object sender, Janus.Windows.GridEX.SizingColumnEventArgs e)
		{
			try
			{
				// Check for drop dowos and make them
				// autosize if appropriate.
				if (e.Column.DropDown.Columns.Count <= 1)
				{
					e.Column.DropDown.ColumnAutoResize = true;
				}
			}
			catch (Exception)
			{
			}
		}

		private void CustomerIssuesGrid_SizingColumn(object sender, Janus.Windows.GridEX.SizingColumnEventArgs e)
		{
			try
			{
				// Check for drop dowos and make them
				// autosize if appropriate.
				if (e.Column.DropDown.Columns.Count <= 1)
				{
					e.Column.DropDown.ColumnAutoResize = true;
				}
			}
			catch (Exception)
			{
			}
		}

		private void DeliverablesGrid_SizingColumn(object sender, Janus.Windows.GridEX.SizingColumnEventArgs e)
		{
			try
			{
				// Check for drop dowos and make them
				// autosize if appropriate.
				if (e.Column.DropDown.Columns.Count <= 1)
				{
					e.Column.DropDown.ColumnAutoResize = true;
				}
			}
			catch (Exception)
			{
			}
		}

		private void ContractorIssuesGrid_SizingColumn(object sender, Janus.Windows.GridEX.SizingColumnEventArgs e)
		{

			try
			{
				// Check for drop dowos and make them
				// autosize if appropriate.
				if (e.Column.DropDown.Columns.Count <= 1)
				{
					e.Column.DropDown.ColumnAutoResize = true;
				}
			}
			catch (Exception)
			{
			}
		}

		private void MaterialsGrid_SizingColumn(object sender, Janus.Windows.GridEX.SizingColumnEventArgs e)
		{

			try
			{
				// Check for drop dowos and make them
				// autosize if appropriate.
				if (e.Column.DropDown.Columns.Count <= 1)
				{
					e.Column.DropDown.ColumnAutoResize = true;
				}
			}
			catch (Exception)
			{
			}
		}

		private void ContractsGrid_SizingColumn(object sender, Janus.Windows.GridEX.SizingColumnEventArgs e)
		{
			try
			{
				// Check for drop dowos and make them
				// autosize if appropriate.
				if (e.Column.DropDown.Columns.Count <= 1)
				{
					e.Column.DropDown.ColumnAutoResize = true;
				}
			}
			catch (Exception)
			{
			}
		}

		private void ProposalGrid_SizingColumn(object sender, Janus.Windows.GridEX.SizingColumnEventArgs e)
		{
			try
			{
				// Check for drop dowos and make them
				// autosize if appropriate.
				if (e.Column.DropDown.Columns.Count <= 1)
				{
					e.Column.DropDown.ColumnAutoResize = true;
				}
			}
			catch (Exception)
			{
			}
		}

		private void ProjectsGrid_SizingColumn(object sender, Janus.Windows.GridEX.SizingColumnEventArgs e)
		{
			try
			{
				// Check for drop dowos and make them
				// autosize if appropriate.
				if (e.Column.DropDown.Columns.Count <= 1)
				{
					e.Column.DropDown.ColumnAutoResize = true;
				}
			}
			catch (Exception)
			{
			}
		}

		/*
		 * Generate a drop down for the source commmodity.
		 */

		private Janus.Windows.GridEX.GridEX GenerateDropDownGrid()
		{
			// The grid is returned with no columns or data source set, so the caller must
			// configure it.
			Janus.Windows.GridEX.GridEX RetGrid = new Janus.Windows.GridEX.GridEX();

			return RetGrid;
		}


		/// <summary>
		/// The pending edit on every grid is cancelled before the mode is reset. Uncommitted cell
		/// changes are discarded, not saved.
		/// </summary>
		private void CancelCurrentEditing()
		{
			ProjectsGrid.CancelCurrentEdit();
			CustomersGrid.CancelCurrentEdit();
			ContractorsGrid.CancelCurrentEdit();
			CustomerIssuesGrid.CancelCurrentEdit();
			ContractorIssuesGrid.CancelCurrentEdit();
			DeliverablesGrid.CancelCurrentEdit();
			MaterialsGrid.CancelCurrentEdit();
			LaborGrid.CancelCurrentEdit();
			EquipmentGrid.CancelCurrentEdit();
			ProposalGrid.CancelCurrentEdit();
			ContractsGrid.CancelCurrentEdit();

			ProjectsGrid.EditMode = Janus.Windows.GridEX.EditMode.Standard;
			CustomersGrid.EditMode = Janus.Windows.GridEX.EditMode.Standard;
			ContractorsGrid.EditMode = Janus.Windows.GridEX.EditMode.Standard;
			CustomerIssuesGrid.EditMode = Janus.Windows.GridEX.EditMode.Standard;
			ContractorIssuesGrid.EditMode = Janus.Windows.GridEX.EditMode.Standard;
			DeliverablesGrid.EditMode = Janus.Windows.GridEX.EditMode.Standard;
			MaterialsGrid.EditMode = Janus.Windows.GridEX.EditMode.Standard;
			LaborGrid.EditMode = Janus.Windows.GridEX.EditMode.Standard;
			EquipmentGrid.EditMode = Janus.Windows.GridEX.EditMode.Standard;
			ProposalGrid.EditMode = Janus.Windows.GridEX.EditMode.Standard;
			ContractsGrid.EditMode = Janus.Windows.GridEX.EditMode.Standard;
		}


		/*
		 * Shows the date the user clicked on in the schedule2 control.
		 */
		private void schedule2_Click(object sender, System.EventArgs e)
		{

			// Clicks are ignored while bIsInThread is set, so the status bar is not changed during
			// that work.
			if (bIsInThread)
				return;

			// Cursor.Position gives screen coordinates at the moment the handler runs, not from
			// the click event itself. PointToClient converts them to the control's own coordinates
			// before the hit test.
			int X = System.Windows.Forms.Cursor.Position.X;
			int Y = System.Windows.Forms.Cursor.Position.Y;
			System.Drawing.Point conPoint = new System.Drawing.Point(0, 0);
			System.Drawing.Point ptPoint = new System.Drawing.Point(0, 0);
			conPoint.X = X;
			conPoint.Y = Y;

			ptPoint = this.schedule2.PointToClient(conPoint);

			DateTime dtDate;


			try
			{
				// If GetDateTimeAt throws, for example for a point outside any date area, the
				// status text keeps its previous value. Panels[1] needs the status bar to have at
				// least two panels.
				dtDate = this.schedule2.GetDateTimeAt(ptPoint);
				StatusBar.Panels[1].Text = "Selected date is " + dtDate.ToLongDateString();
			}
			catch (Exception)
			{
			}
		}

		/*
		 * Shows the date the user clicked on in the Timeline control.
		 */
		private void ProjectTimeLine_Click(object sender, System.EventArgs e)
		{

			if (bIsInThread)
				return;

			int X = System.Windows.Forms.Cursor.Position.X;
			int Y = System.Windows.Forms.Cursor.Position.Y;
			System.Drawing.Point conPoint = new System.Drawing.Point(0, 0);
			System.Drawing.Point ptPoint = new System.Drawing.Point(0, 0);
			conPoint.X = X;
			conPoint.Y = Y;

			ptPoint = this.ProjectTimeLine.PointToClient(conPoint);

			DateTime dtDate;

			try
			{
				dtDate = this.ProjectTimeLine.GetDateTimeAt(ptPoint);
				StatusBar.Panels[1].Text = "Selected date is " + dtDate.ToLongDateString();

			}
			catch (Exception)
			{
			}
		}


		// Recalculates the costs for each material.
		private void ReCalcMaterials()
		{
			System.Drawing.Rectangle rect;
			double dExpectedCost = 0.0;
			double dExpectedQuantity = 0.0;
			double dActualCost = 0.0;
			double dActualQuantity = 0.0;
			bool bNullValue = false;
			bool bNullValue2 = false;


			// Loop through the material rows and hand back the cost values for each material.
			foreach (Janus.Windows.GridEX.GridEXRow EqRow in this.MaterialsGrid.GetRows())
			{
				// Each row has its own try, so a failure on one material row does not stop the
				// rows after it.
				try
				{
					dExpectedCost = 0.0;
					dExpectedQuantity = 0.0;
					dActualCost = 0.0;
					dActualQuantity = 0.0;
					bNullValue = false;
					bNullValue2 = false;

					try
					{
						dExpectedCost = (double)EqRow.Cells["ExpectedCost"].Value;
						dExpectedQuantity = (double)EqRow.Cells["ExpectedQuantity"].Value;
					}
					catch (Exception)
					{
						// May have one or the other null but not both
						bNullValue = true;
					}

					try
					{
						dActualCost = (double)EqRow.Cells["ActualCost"].Value;
						dActualQuantity = (double)EqRow.Cells["ActualQuantity"].Value;
					}
					catch (Exception)
					{
						// May have one or the other null but not both
						bNullValue2 = true;
					}


					// Example: ExpectedCost 8 and ExpectedQuantity 25 give Expected = 200. If
					// either value is null, the Expected cell is left as it was.
					if (bNullValue == false)
					{
						// Add all the deliverable value and quantities up
						try
						{
							EqRow.BeginEdit();
							EqRow.Cells["Expected"].Value =
								dExpectedCost
								* dExpectedQuantity;
							EqRow.EndEdit();

							rect = this.MaterialsGrid.GetCellBounds(
								EqRow.RowIndex,
								EqRow.Cells["Expected"].Column);

							this.MaterialsGrid.Invalidate(rect);
						}
						catch (Exception)
						{
						}
					}

					if (bNullValue2 == false)
					{
						// Add all the deliverable value and quantities up
						try
						{
							EqRow.BeginEdit();
							EqRow.Cells["Actual"].Value =
								dActualCost
								* dActualQuantity;
							EqRow.EndEdit();

							rect = this.MaterialsGrid.GetCellBounds(
								EqRow.RowIndex,
								EqRow.Cells["Actual"].Column);

							this.MaterialsGrid.Invalidate(rect);
						}
						catch (Exception)
						{
						}
					}
				}
				catch (Exception)
				{
				}
			}

		}

		/*
		 * Recalculates the equipment items.
		 */

		private void ReCalcEquipment()
		{
			System.Drawing.Rectangle rect;
			double dExpectedCost = 0.0;
			double dExpectedQuantity = 0.0;
			double dActualCost = 0.0;
			double dActualQuantity = 0.0;
			bool bNullValue = false;
			bool bNullValue2 = false;


			// Loop through the equipment rows and hand back the project cost values for each equipment.
			foreach (Janus.Windows.GridEX.GridEXRow EqRow in this.EquipmentGrid.GetRows())
			{
				// This matches ReCalcMaterials but works on the equipment grid. Each row is still
				// cost × quantity.
				try
				{
					dExpectedCost = 0.0;
					dExpectedQuantity = 0.0;
					dActualCost = 0.0;
					dActualQuantity = 0.0;
					bNullValue = false;
					bNullValue2 = false;

					try
					{
						// Equipment uses ExpectedCost/ExpectedQuantity. Only the labour grid uses
						// the rate and hours columns.
						dExpectedCost = (double)EqRow.Cells["ExpectedCost"].Value;
						dExpectedQuantity = (double)EqRow.Cells["ExpectedQuantity"].Value;
					}
					catch (Exception)
					{
						// May have one or the other null but not both
						bNullValue = true;
					}

					try
					{
						dActualCost = (double)EqRow.Cells["ActualCost"].Value;
						dActualQuantity = (double)EqRow.Cells["ActualQuantity"].Value;
					}
					catch (Exception)
					{
						// May have one or the other null but not both
						bNullValue2 = true;
					}


					if (bNullValue == false)
					{
						// Add all the deliverable value and quantities up
						try
						{
							EqRow.BeginEdit();
							EqRow.Cells["Expected"].Value =
								dExpectedCost
								* dExpectedQuantity;
							EqRow.EndEdit();

							rect = this.EquipmentGrid.GetCellBounds(
								EqRow.RowIndex,
								EqRow.Cells["Expected"].Column);

							this.EquipmentGrid.Invalidate(rect);
						}
						catch (Exception)
						{
						}
					}

					if (bNullValue2 == false)
					{
						// Add all the deliverable value and quantities up
						try
						{
							EqRow.BeginEdit();
							EqRow.Cells["Actual"].Value =
								dActualCost
								* dActualQuantity;
							EqRow.EndEdit();

							rect = this.EquipmentGrid.GetCellBounds(
								EqRow.RowIndex,
								EqRow.Cells["Actual"].Column);

							this.EquipmentGrid.Invalidate(rect);
						}
						catch (Exception)
						{
						}
					}
				}
				catch (Exception)
				{
				}
			}
		}

		// Recalculate the personnel/roles.
		private void ReCalcLabor()
		{
			System.Drawing.Rectangle rect;
			double dExpectedCost = 0.0;
			double dExpectedQuantity = 0.0;
			double dActualCost = 0.0;
			double dActualQuantity = 0.0;
			bool bNullValue = false;
			bool bNullValue2 = false;


			// Loop through the labor (resource/personnel) rows and 
			// hand back the project cost values for each resource.
			foreach (Janus.Windows.GridEX.GridEXRow PrRow in this.LaborGrid.GetRows())
			{
				// Unlike the material and equipment loops, this loop has no outer try per row.
				// Failures are only caught by the inner blocks.
				dExpectedCost = 0.0;
				dExpectedQuantity = 0.0;
				dActualCost = 0.0;
				dActualQuantity = 0.0;
				bNullValue = false;
				bNullValue2 = false;

				try
				{
					// Labour is rate × hours. Example: rate 40 and hours 7.5 give Expected = 300.
					dExpectedCost = (double)PrRow.Cells["ExpectedRate"].Value;
					dExpectedQuantity = (double)PrRow.Cells["ExpectedHours"].Value;
				}
				catch (Exception)
				{
					// May have one or the other null but not both
					bNullValue = true;
				}

				try
				{
					dActualCost = (double)PrRow.Cells["ActualRate"].Value;
					dActualQuantity = (double)PrRow.Cells["ActualHours"].Value;
				}
				catch (Exception)
				{
					// May have one or the other null but not both
					bNullValue2 = true;
				}


				if (bNullValue == false)
				{
					// Add all the deliverable value and quantities up
					try
					{
						PrRow.BeginEdit();
						PrRow.Cells["Expected"].Value =
							dExpectedCost
							* dExpectedQuantity;
						PrRow.EndEdit();

						rect = this.LaborGrid.GetCellBounds(
							PrRow.RowIndex,
							PrRow.Cells["Expected"].Column);

						this.LaborGrid.Invalidate(rect);
					}
					catch (Exception)
					{
					}
				}

				if (bNullValue2 == false)
				{
					// Add all the deliverable value and quantities up
					try
					{
						PrRow.BeginEdit();
						PrRow.Cells["Actual"].Value =
							dActualCost
							* dActualQuantity;
						PrRow.EndEdit();

						rect = this.LaborGrid.GetCellBounds(
							PrRow.RowIndex,
							PrRow.Cells["Actual"].Column);

						this.LaborGrid.Invalidate(rect);
					}
					catch (Exception)
					{
					}
				}
			}
		}

		private void explorerBar1_CurrentLayoutChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Update() stores the current settings into the layout that is about to be replaced,
			// so switching back restores them. It is skipped when no layout is active yet.
			if (explorerBar1.CurrentLayout != null)
				explorerBar1.CurrentLayout.Update();
		}

		private void uiPanelManager_CurrentLayoutChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (uiPanelManager.CurrentLayout != null)
				uiPanelManager.CurrentLayout.Update();
		}

		private void uiCommandManager_CurrentLayoutChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (uiCommandManager.CurrentLayout != null)
			{
				uiCommandManager.CurrentLayout.Update();
			}
		}

		private void ProjectsGrid_CurrentLayoutChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (ProjectsGrid.CurrentLayout != null)
			{
				ProjectsGrid.CurrentLayout.Update();
			}

		}

		private void ProposalGrid_CurrentLayoutChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (ProposalGrid.CurrentLayout != null)
			{
				ProposalGrid.CurrentLayout.Update();
			}

		}

		private void ContractsGrid_CurrentLayoutChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (ContractsGrid.CurrentLayout != null)
			{
				ContractsGrid.CurrentLayout.Update();
			}

		}

		private void ProjectTimeLine_CurrentLayoutChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (ProjectTimeLine.CurrentLayout != null)
			{
				ProjectTimeLine.CurrentLayout.Update();
			}

		}

		private void schedule2_CurrentLayoutChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (schedule2.CurrentLayout != null)
			{
				schedule2.CurrentLayout.Update();
			}

		}

		private void MaterialsGrid_CurrentLayoutChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (MaterialsGrid.CurrentLayout != null)
			{
				MaterialsGrid.CurrentLayout.Update();
			}

		}

		private void ContractorIssuesGrid_CurrentLayoutChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (ContractorIssuesGrid.CurrentLayout != null)
			{
				ContractorIssuesGrid.CurrentLayout.Update();
			}

		}
	}
}
