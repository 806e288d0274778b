/*
 * Renders a page with a title header and one card holding a four-column table of four task rows,
 * each with a number, a task name, a progress bar and a percentage badge. The page is built by
 * nesting components: ContentHeader and ContentMain at the top, a Card with Title and Body slots
 * inside ContentMain, and Table with TableHead and TableBody inside Body. Each slot is a
 * RenderFragment lambda that the child component invokes with its own builder when it renders, so
 * this method only describes the tree. Every value is a literal; nothing is read from state,
 * parameters or services.
 */
using Abp.UI;
using DALVOTEC.Super.App.Shared.Pages;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Security.Cryptography;
using System.Text.Json.Nodes;
using System.Threading.Tasks;

namespace DALVOTEC.Super.App.Shared.Pages.Tables
{
    /// <summary>
    /// The router maps /simple-tables to this component; no route parameters are declared, so the
    /// page is the same on every visit.
    /// </summary>
    [Route("/simple-tables")]
    public class SimpleTables : ComponentBase
    {
		/// <summary>
		/// Every Open call is paired with a Close on the same builder, and an unpaired one leaves
		/// the frame structure malformed. Sequence numbers run from 0 to 127 in source order across
		/// all nested lambdas; the diff matches frames between renders by these numbers, so they
		/// stay fixed literals, and any new frame needs a number that keeps its builder's sequence
		/// increasing without reusing an existing one.
		/// </summary>
		protected override void BuildRenderTree(RenderTreeBuilder __builder)
		{
			__builder.OpenComponent<ContentHeader>(0);
			// Header takes a fragment rather than a string, so the page title is rendered wherever
			// ContentHeader places that slot; the lambda runs later against ContentHeader's
			// builder, not this one.
			__builder.AddAttribute(1, "Header", (RenderFragment)((__builder2) => {
				__builder2.OpenComponent<OldPageTitle>(2);
				// Here the title is passed as a plain string, while the card's title further down
				// is passed as ChildContent text inside CardTitle.
				__builder2.AddAttribute(3, "Title", "Simple Tables");
				__builder2.CloseComponent();
			}
			));
			__builder.CloseComponent();
			// Whitespace frames between siblings keep the template's line breaks as text nodes;
			// removing them changes only spacing in the output, not the structure.
			__builder.AddMarkupContent(4, "\r\n");
			__builder.OpenComponent<ContentMain>(5);
			__builder.AddAttribute(6, "ChildContent", (RenderFragment)((__builder2) => {
				__builder2.OpenComponent<Card>(7);
				// Card takes two separate fragment parameters, Title and Body, so header and body
				// content are supplied independently of each other.
				__builder2.AddAttribute(8, "Title", (RenderFragment)((__builder3) => {
					__builder3.OpenComponent<CardTitle>(9);
					__builder3.AddAttribute(10, "ChildContent", (RenderFragment)((__builder4) => {
						__builder4.AddContent(11, "Simple Full Width Table");
					}
					));
					__builder3.CloseComponent();
				}
				));
				__builder2.AddAttribute(12, "Body", (RenderFragment)((__builder3) => {
					__builder3.OpenComponent<Table>(13);
					// TableHead and TableBody are given to Table in one ChildContent fragment, and
					// they are emitted inside the table in the order they appear here.
					__builder3.AddAttribute(14, "ChildContent", (RenderFragment)((__builder4) => {
						__builder4.OpenComponent<TableHead>(15);
						__builder4.AddAttribute(16, "ChildContent", (RenderFragment)((__builder5) => {
							__builder5.OpenComponent<TableRow>(17);
							__builder5.AddAttribute(18, "ChildContent", ((RenderFragment)((__builder6) => {
								// The header defines four columns, #, Task, Progress and Label,
								// each taking its text as ChildContent; every body row supplies
								// four TableCell entries in the same order so the cells line up
								// under them.
								__builder6.OpenComponent<TableHeadCell>(19);
								__builder6.AddAttribute(20, "ChildContent", (RenderFragment)((__builder7) => {
									__builder7.AddContent(21, "#");
								}
								));
								__builder6.CloseComponent();
								__builder6.AddMarkupContent(22, "\r\n                        ");
								__builder6.OpenComponent<TableHeadCell>(23);
								__builder6.AddAttribute(24, "ChildContent", (RenderFragment)((__builder7) => {
									__builder7.AddContent(25, "Task");
								}
								));
								__builder6.CloseComponent();
								__builder6.AddMarkupContent(26, "\r\n                        ");
								__builder6.OpenComponent<TableHeadCell>(27);
								__builder6.AddAttribute(28, "ChildContent", (RenderFragment)((__builder7) => {
									__builder7.AddContent(29, "Progress");
								}
								));
								__builder6.CloseComponent();
								__builder6.AddMarkupContent(30, "\r\n                        ");
								__builder6.OpenComponent<TableHeadCell>(31);
								__builder6.AddAttribute(32, "ChildContent", (RenderFragment)((__builder7) => {
									__builder7.AddContent(33, "Label");
								}
								));
								__builder6.CloseComponent();
							}
							)));
							__builder5.CloseComponent();
						}
						));
						__builder4.CloseComponent();
						__builder4.AddMarkupContent(34, "\r\n                ");
						__builder4.OpenComponent<TableBody>(35);
						__builder4.AddAttribute(36, "ChildContent", (RenderFragment)((__builder5) => {
							// Each body row follows one pattern: index text, task text, a Progress
							// bar and a Badge; the rows differ only in their literals and in which
							// color member feeds both the bar and the badge.
							__builder5.OpenComponent<TableRow>(37);
							__builder5.AddAttribute(38, "ChildContent", ((RenderFragment)((__builder6) => {
								__builder6.OpenComponent<TableCell>(39);
								__builder6.AddAttribute(40, "ChildContent", (RenderFragment)((__builder7) => {
									__builder7.AddContent(41, "1.");
								}
								));
								__builder6.CloseComponent();
								__builder6.AddMarkupContent(42, "\r\n                        ");
								__builder6.OpenComponent<TableCell>(43);
								__builder6.AddAttribute(44, "ChildContent", (RenderFragment)((__builder7) => {
									__builder7.AddContent(45, "Update software");
								}
								));
								__builder6.CloseComponent();
								__builder6.AddMarkupContent(46, "\r\n                        ");
								__builder6.OpenComponent<TableCell>(47);
								__builder6.AddAttribute(48, "ChildContent", (RenderFragment)((__builder7) => {
									__builder7.OpenComponent<Progress>(49);
									// The d suffix boxes the literal as a double; Blazor does not
									// convert parameter values, so if Percentage is declared as
									// double, an int literal such as 55 would be rejected when
									// parameters are set.
									__builder7.AddAttribute(50, "Percentage", 55d);
									// The cast to object selects the object overload of
									// AddAttribute, so the value reaches the Classes parameter
									// unchanged, and its runtime type must match the type Progress
									// declares for that parameter.
									__builder7.AddAttribute(51, "Classes", (object)(progress.danger));
									__builder7.CloseComponent();
								}
								));
								__builder6.CloseComponent();
								__builder6.AddMarkupContent(52, "\r\n                        ");
								__builder6.OpenComponent<TableCell>(53);
								__builder6.AddAttribute(54, "ChildContent", (RenderFragment)((__builder7) => {
									__builder7.OpenComponent<Badge>(55);
									__builder7.AddAttribute(56, "Classes", (object)(badge.right.danger));
									__builder7.AddAttribute(57, "ChildContent", (RenderFragment)((__builder8) => {
										// The badge text is a separate literal from the bar's
										// Percentage, so the two must be edited together: this
										// first row pairs 55d with "55%" and uses danger for both
										// the bar and the badge.
										__builder8.AddContent(58, "55%");
									}
									));
									__builder7.CloseComponent();
								}
								));
								__builder6.CloseComponent();
							}
							)));
							__builder5.CloseComponent();
							__builder5.AddMarkupContent(59, "\r\n                    ");
							__builder5.OpenComponent<TableRow>(60);
							__builder5.AddAttribute(61, "ChildContent", ((RenderFragment)((__builder6) => {
								__builder6.OpenComponent<TableCell>(62);
								__builder6.AddAttribute(63, "ChildContent", (RenderFragment)((__builder7) => {
									__builder7.AddContent(64, "2.");
								}
								));
								__builder6.CloseComponent();
								__builder6.AddMarkupContent(65, "\r\n                        ");
								__builder6.OpenComponent<TableCell>(66);
								__builder6.AddAttribute(67, "ChildContent", (RenderFragment)((__builder7) => {
									__builder7.AddContent(68, "Clean database");
								}
								));
								__builder6.CloseComponent();
								__builder6.AddMarkupContent(69, "\r\n                        ");
								__builder6.OpenComponent<TableCell>(70);
								__builder6.AddAttribute(71, "ChildContent", (RenderFragment)((__builder7) => {
									__builder7.OpenComponent<Progress>(72);
									// Row 2 follows the same pattern: 70d with the warning members
									// and the badge text "70%".
									__builder7.AddAttribute(73, "Percentage", 70d);
									__builder7.AddAttribute(74, "Classes", (object)(progress.warning));
									__builder7.CloseComponent();
								}
								));
								__builder6.CloseComponent();
								__builder6.AddMarkupContent(75, "\r\n                        ");
								__builder6.OpenComponent<TableCell>(76);
								__builder6.AddAttribute(77, "ChildContent", (RenderFragment)((__builder7) => {
									__builder7.OpenComponent<Badge>(78);
									__builder7.AddAttribute(79, "Classes", (object)(badge.right.warning));
									__builder7.AddAttribute(80, "ChildContent", (RenderFragment)((__builder8) => {
										__builder8.AddContent(81, "70%");
									}
									));
									__builder7.CloseComponent();
								}
								));
								__builder6.CloseComponent();
							}
							)));
							__builder5.CloseComponent();
							__builder5.AddMarkupContent(82, "\r\n                    ");
							__builder5.OpenComponent<TableRow>(83);
							__builder5.AddAttribute(84, "ChildContent", ((RenderFragment)((__builder6) => {
								__builder6.OpenComponent<TableCell>(85);
								__builder6.AddAttribute(86, "ChildContent", (RenderFragment)((__builder7) => {
									__builder7.AddContent(87, "3.");
								}
								));
								__builder6.CloseComponent();
								__builder6.AddMarkupContent(88, "\r\n                        ");
								__builder6.OpenComponent<TableCell>(89);
								__builder6.AddAttribute(90, "ChildContent", (RenderFragment)((__builder7) => {
									__builder7.AddContent(91, "Cron job running");
								}
								));
								__builder6.CloseComponent();
								__builder6.AddMarkupContent(92, "\r\n                        ");
								__builder6.OpenComponent<TableCell>(93);
								__builder6.AddAttribute(94, "ChildContent", (RenderFragment)((__builder7) => {
									__builder7.OpenComponent<Progress>(95);
									// Row 3 pairs 30d with the info members and "30%".
									__builder7.AddAttribute(96, "Percentage", 30d);
									__builder7.AddAttribute(97, "Classes", (object)(progress.info));
									__builder7.CloseComponent();
								}
								));
								__builder6.CloseComponent();
								__builder6.AddMarkupContent(98, "\r\n                        ");
								__builder6.OpenComponent<TableCell>(99);
								__builder6.AddAttribute(100, "ChildContent", (RenderFragment)((__builder7) => {
									__builder7.OpenComponent<Badge>(101);
									__builder7.AddAttribute(102, "Classes", (object)(badge.right.info));
									__builder7.AddAttribute(103, "ChildContent", (RenderFragment)((__builder8) => {
										__builder8.AddContent(104, "30%");
									}
									));
									__builder7.CloseComponent();
								}
								));
								__builder6.CloseComponent();
							}
							)));
							__builder5.CloseComponent();
							__builder5.AddMarkupContent(105, "\r\n                    ");
							__builder5.OpenComponent<TableRow>(106);
							__builder5.AddAttribute(107, "ChildContent", ((RenderFragment)((__builder6) => {
								__builder6.OpenComponent<TableCell>(108);
								__builder6.AddAttribute(109, "ChildContent", (RenderFragment)((__builder7) => {
									__builder7.AddContent(110, "4.");
								}
								));
								__builder6.CloseComponent();
								__builder6.AddMarkupContent(111, "\r\n                        ");
								__builder6.OpenComponent<TableCell>(112);
								__builder6.AddAttribute(113, "ChildContent", (RenderFragment)((__builder7) => {
									__builder7.AddContent(114, "Fix and squish bugs");
								}
								));
								__builder6.CloseComponent();
								__builder6.AddMarkupContent(115, "\r\n                        ");
								__builder6.OpenComponent<TableCell>(116);
								__builder6.AddAttribute(117, "ChildContent", (RenderFragment)((__builder7) => {
									__builder7.OpenComponent<Progress>(118);
									// Row 4 pairs 90d with the success members and "90%"; it is
									// the last row before TableBody closes.
									__builder7.AddAttribute(119, "Percentage", 90d);
									__builder7.AddAttribute(120, "Classes", (object)(progress.success));
									__builder7.CloseComponent();
								}
								));
								__builder6.CloseComponent();
								__builder6.AddMarkupContent(121, "\r\n                        ");
								__builder6.OpenComponent<TableCell>(122);
								__builder6.AddAttribute(123, "ChildContent", (RenderFragment)((__builder7) => {
									__builder7.OpenComponent<Badge>(124);
									__builder7.AddAttribute(125, "Classes", (object)(badge.right.success));
									__builder7.AddAttribute(126, "ChildContent", (RenderFragment)((__builder8) => {
										__builder8.AddContent(127, "90%");
									}
									));
									__builder7.CloseComponent();
								}
								));
								__builder6.CloseComponent();
							}
							)));
							// Closing the fourth TableRow ends the TableBody fragment; each Close
							// that follows ends one level on the builder that opened it, unwinding
							// TableBody, Table and Card in reverse order of opening.
							__builder5.CloseComponent();
						}
						));
						__builder4.CloseComponent();
					}
					));
					__builder3.CloseComponent();
				}
				));
				__builder2.CloseComponent();
			}
			));
			// Closes ContentMain, the last component still open on the root builder, which leaves
			// the root level balanced.
			__builder.CloseComponent();
		}
	}
}
