/*
 * Builds a static page of layout demonstrations: a header that holds a page title, then a main
 * area with a series of cards. Each outer card pairs a CardTitle heading with a Body made of Row
 * components, whose Column children carry a Classes value and usually a small nested Card. All
 * output comes from one BuildRenderTree override that writes frames in document order and uses
 * RenderFragment lambdas for every nested region. The component has no fields, parameters or event
 * handlers. The only values read at render time are members reached through col, which is defined
 * outside this file.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using DALVOTEC.Super.App.Shared;
using Microsoft.Extensions.Localization;
using DALVOTEC.Super.App;

namespace DALVOTEC.Super.App.Shared.Pages.Layout
{
    /// <summary>
    /// The router matches the path "/layout/grid-system" to this component and renders it as a
    /// page. Any other component that declares the same template would make the route ambiguous, so
    /// the string has to stay unique across the app. There are no route parameters, so nothing from
    /// the URL reaches the page.
    /// </summary>
    [Route("/layout/grid-system")]
    public class GridSystem : ComponentBase
    {
        /// <summary>
        /// The method writes every frame directly instead of keeping markup around. That is why
        /// every OpenComponent below is matched by a CloseComponent on the same builder: an
        /// unbalanced pair corrupts the frame tree and fails rendering. Sequence numbers are
        /// literals that rise strictly in source order, from 0 at the top to 390 at the end.
        /// Blazor's diff lines up old and new frames by these numbers, so an inserted frame needs a
        /// new number that keeps the order rather than a renumbering of its neighbours.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // This is the first of the two top-level components; ContentMain below is the second.
            // Attributes for a component have to be added right after OpenComponent and before any
            // other frame. That is why the Header attribute comes next and the close follows at
            // once.
            __builder.OpenComponent<ContentHeader>(0);
            // The Header value is a RenderFragment, not markup. The lambda runs only when
            // ContentHeader renders that fragment, and it writes into the builder passed in as
            // __builder2, not into the outer __builder. If ContentHeader never renders Header, the
            // page title below never appears.
            __builder.AddAttribute(1, "Header", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // Inside the header fragment the only content is an OldPageTitle component. Its
                // Title parameter is given a plain string rather than a fragment, unlike the Card
                // titles further down.
                __builder2.OpenComponent<OldPageTitle>(2);
                __builder2.AddAttribute(3, "Title", "Grid System");
                __builder2.CloseComponent();
            }
            ));
            // Closes ContentHeader after its single attribute. Because the Header fragment is only
            // an attribute value, no child frames lie between this close and the OpenComponent
            // above.
            __builder.CloseComponent();
            // AddMarkupContent inserts its string as raw markup without encoding. Here it only
            // places a line break between the header and main components. Removing it drops that
            // whitespace node but leaves the component structure alone.
            __builder.AddMarkupContent(4, "\r\n");
            // ContentMain is the second top-level component. Every demonstration card on the page
            // lives inside its ChildContent fragment, so the rest of the method until the final
            // close runs inside that one lambda.
            __builder.OpenComponent<ContentMain>(5);
            // ChildContent is the conventional name for the fragment a component renders between
            // its tags. All eight outer cards, the H3 heading and the raw paragraph are written
            // into __builder2 here in the order they should appear on screen.
            __builder.AddAttribute(6, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // Opens the first outer card, "Simple". All eight outer cards in this method share
                // the same shape: a Title fragment wrapping a CardTitle, then a Body fragment with
                // one or more Rows. A new example can copy this shape, giving it unused ascending
                // sequence numbers.
                __builder2.OpenComponent<Card>(7);
                // For outer cards Title is a fragment that opens a CardTitle component, whose own
                // ChildContent holds the text. Inner cards instead put plain text straight into
                // their Title fragment, with no CardTitle wrapper.
                __builder2.AddAttribute(8, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<CardTitle>(9);
                    __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // AddContent with a string adds a text frame whose value is HTML-encoded
                        // when it is rendered. So characters such as angle brackets in a heading
                        // string show up literally instead of being parsed as tags.
                        __builder4.AddContent(11, "Simple");
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                // The Body fragment holds the actual example. For this card it is one Row with
                // three Columns, all given the same Classes value, so any difference in how they
                // appear depends only on how Column and Row use that value.
                __builder2.AddAttribute(12, "Body", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    // Each Row's ChildContent lambda is the only place its Columns are created. A
                    // Row with no Columns would still render, just with an empty fragment.
                    __builder3.OpenComponent<Row>(13);
                    __builder3.AddAttribute(14, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<Column>(15);
                        // RuntimeHelpers.TypeCheck<System.Object> returns its argument unchanged
                        // and only fixes its static type as object, so any value passes. Column
                        // therefore receives whatever col.sm holds at render time. If Column's
                        // Classes property cannot accept that runtime type, setting the parameter
                        // fails when Column's parameters are applied.
                        __builder4.AddAttribute(16, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.sm));
                        // Every Column except the one at the w100 break below gets a ChildContent
                        // fragment. Here it holds one inner Card that shows only a text title,
                        // with no Body attribute.
                        __builder4.AddAttribute(17, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            // Inner cards set Title alone. If Card needs a Body to draw its frame
                            // correctly, that depends on Card's code; these inner cards simply
                            // never supply one.
                            __builder5.OpenComponent<Card>(18);
                            // The inner title fragment writes text straight into __builder6 with
                            // no CardTitle component. "One of three Columns" is the same literal
                            // in all three Columns of this row.
                            __builder5.AddAttribute(19, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(20, "One of three Columns");
                            }
                            ));
                            // Each inner Card is closed inside its Column's fragment, so the Card
                            // frame belongs to the fragment's builder. Open and close must happen
                            // in the same lambda.
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        // This whitespace markup sits between sibling Columns in the Row's
                        // fragment and has its own sequence number (21). Leaving it out changes
                        // only the whitespace text between the Column outputs.
                        __builder4.AddMarkupContent(21, "\r\n                ");
                        __builder4.OpenComponent<Column>(22);
                        // The second column repeats the first exactly except for its sequence
                        // numbers. Every frame needs a distinct number even when its content is
                        // identical, because the diff tells siblings apart by these numbers.
                        __builder4.AddAttribute(23, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.sm));
                        __builder4.AddAttribute(24, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(25);
                            __builder5.AddAttribute(26, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(27, "One of three Columns");
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(28, "\r\n                ");
                        __builder4.OpenComponent<Column>(29);
                        __builder4.AddAttribute(30, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.sm));
                        __builder4.AddAttribute(31, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(32);
                            __builder5.AddAttribute(33, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(34, "One of three Columns");
                            }
                            ));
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
                // Separates the "Simple" card from the "Auto-layout columns" card with a line
                // break. The next OpenComponent uses 36, directly after the 35 used here.
                __builder2.AddMarkupContent(35, "\r\n    ");
                // "Auto-layout columns" card. Its Body holds two Rows, one with two Columns and
                // one with three, and every Column in it uses col.@_ as its Classes value.
                __builder2.OpenComponent<Card>(36);
                __builder2.AddAttribute(37, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<CardTitle>(38);
                    __builder3.AddAttribute(39, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.AddContent(40, "Auto-layout columns");
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                // Inside this Body two Rows are written in turn into the same __builder3,
                // separated by a whitespace markup frame. Their order here is their order on
                // screen.
                __builder2.AddAttribute(41, "Body", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<Row>(42);
                    __builder3.AddAttribute(43, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<Column>(44);
                        // @_ is a verbatim identifier; since _ is not a C# keyword, col.@_ names
                        // the same member as col._. The value is read once for each Column on
                        // every render, so a change to it shows up on the next render.
                        __builder4.AddAttribute(45, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.@_));
                        __builder4.AddAttribute(46, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(47);
                            __builder5.AddAttribute(48, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(49, "1 of 2");
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(50, "\r\n                ");
                        __builder4.OpenComponent<Column>(51);
                        __builder4.AddAttribute(52, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.@_));
                        __builder4.AddAttribute(53, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(54);
                            __builder5.AddAttribute(55, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(56, "2 of 2");
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    // Places whitespace between the two Rows of this Body. It is written to
                    // __builder3, the Body builder, not to either Row's fragment.
                    __builder3.AddMarkupContent(57, "\r\n            ");
                    __builder3.OpenComponent<Row>(58);
                    __builder3.AddAttribute(59, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<Column>(60);
                        __builder4.AddAttribute(61, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.@_));
                        __builder4.AddAttribute(62, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(63);
                            __builder5.AddAttribute(64, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(65, "1 of 3");
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(66, "\r\n                ");
                        __builder4.OpenComponent<Column>(67);
                        __builder4.AddAttribute(68, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.@_));
                        __builder4.AddAttribute(69, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(70);
                            __builder5.AddAttribute(71, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(72, "2 of 3");
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(73, "\r\n                ");
                        __builder4.OpenComponent<Column>(74);
                        __builder4.AddAttribute(75, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.@_));
                        __builder4.AddAttribute(76, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(77);
                            __builder5.AddAttribute(78, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(79, "3 of 3");
                            }
                            ));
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
                // The third outer card, "Setting one column width", follows. Its two Rows each put
                // a different Classes value on the middle Column while the outer Columns keep
                // col.@_.
                __builder2.AddMarkupContent(80, "\r\n    ");
                __builder2.OpenComponent<Card>(81);
                __builder2.AddAttribute(82, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<CardTitle>(83);
                    __builder3.AddAttribute(84, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.AddContent(85, "Setting one column width");
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                // In both Rows of this Body, the first and third Columns share col.@_ and only the
                // middle one differs (col._6 in the first Row, col._5 in the second). The middle
                // Column's title reads "2 of 3 (wider)" in both.
                __builder2.AddAttribute(86, "Body", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<Row>(87);
                    __builder3.AddAttribute(88, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<Column>(89);
                        __builder4.AddAttribute(90, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.@_));
                        __builder4.AddAttribute(91, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(92);
                            __builder5.AddAttribute(93, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(94, "1 of 3");
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(95, "\r\n                ");
                        __builder4.OpenComponent<Column>(96);
                        // The middle Column reads col._6, the only place this member feeds Classes
                        // in this card. The other two Columns in this Row are unchanged from the
                        // auto-layout example.
                        __builder4.AddAttribute(97, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col._6));
                        __builder4.AddAttribute(98, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(99);
                            __builder5.AddAttribute(100, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(101, "2 of 3 (wider)");
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(102, "\r\n                ");
                        __builder4.OpenComponent<Column>(103);
                        __builder4.AddAttribute(104, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.@_));
                        __builder4.AddAttribute(105, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(106);
                            __builder5.AddAttribute(107, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(108, "3 of 3");
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    // Splits the two Rows of the width example; the second Row repeats the first
                    // with col._5 in the middle.
                    __builder3.AddMarkupContent(109, "\r\n            ");
                    __builder3.OpenComponent<Row>(110);
                    __builder3.AddAttribute(111, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<Column>(112);
                        __builder4.AddAttribute(113, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.@_));
                        __builder4.AddAttribute(114, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(115);
                            __builder5.AddAttribute(116, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(117, "1 of 3");
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(118, "\r\n                ");
                        __builder4.OpenComponent<Column>(119);
                        // Uses col._5 where the Row above used col._6. These two Rows differ only
                        // in this one Classes value and their sequence numbers.
                        __builder4.AddAttribute(120, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col._5));
                        __builder4.AddAttribute(121, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(122);
                            __builder5.AddAttribute(123, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(124, "2 of 3 (wider)");
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(125, "\r\n                ");
                        __builder4.OpenComponent<Column>(126);
                        __builder4.AddAttribute(127, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.@_));
                        __builder4.AddAttribute(128, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(129);
                            __builder5.AddAttribute(130, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(131, "3 of 3");
                            }
                            ));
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
                // Separates the width card from the "Variable width content" card, which begins
                // with a text paragraph before its Rows.
                __builder2.AddMarkupContent(132, "\r\n    ");
                __builder2.OpenComponent<Card>(133);
                __builder2.AddAttribute(134, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<CardTitle>(135);
                    __builder3.AddAttribute(136, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.AddContent(137, "Variable width content");
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                // This Body opens with AddMarkupContent text describing the example, so the text
                // appears above both Rows inside the card body. Because it is raw markup, any tags
                // added to that string would be parsed, not escaped.
                __builder2.AddAttribute(138, "Body", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    // The sentence mentions col-{breakpoint}-auto in literal braces. As markup
                    // text the braces render as written; no interpolation happens.
                    __builder3.AddMarkupContent(139, "\r\n            Use col-{breakpoint}-auto classes to size columns based on the natural width of their content.\r\n            ");
                    __builder3.OpenComponent<Row>(140);
                    __builder3.AddAttribute(141, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<Column>(142);
                        __builder4.AddAttribute(143, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.@_.col.lg._2));
                        __builder4.AddAttribute(144, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(145);
                            __builder5.AddAttribute(146, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(147, "1 of 3");
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(148, "\r\n                ");
                        __builder4.OpenComponent<Column>(149);
                        // The middle Column uses col.md.auto and its inner title reads "Variable
                        // width content" instead of a position label, so its card text is longer
                        // than its neighbours'.
                        __builder4.AddAttribute(150, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.md.auto));
                        __builder4.AddAttribute(151, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(152);
                            __builder5.AddAttribute(153, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(154, "Variable width content");
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(155, "\r\n                ");
                        __builder4.OpenComponent<Column>(156);
                        // The third Column repeats the first Column's chain, giving the row a
                        // symmetric pattern around the middle Column.
                        __builder4.AddAttribute(157, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.@_.col.lg._2));
                        __builder4.AddAttribute(158, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(159);
                            __builder5.AddAttribute(160, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(161, "3 of 3");
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(162, "\r\n            ");
                    __builder3.OpenComponent<Row>(163);
                    __builder3.AddAttribute(164, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<Column>(165);
                        __builder4.AddAttribute(166, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.@_));
                        __builder4.AddAttribute(167, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(168);
                            __builder5.AddAttribute(169, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(170, "1 of 3");
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(171, "\r\n                ");
                        __builder4.OpenComponent<Column>(172);
                        __builder4.AddAttribute(173, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.md.auto));
                        __builder4.AddAttribute(174, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(175);
                            __builder5.AddAttribute(176, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(177, "Variable width content");
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(178, "\r\n                ");
                        __builder4.OpenComponent<Column>(179);
                        __builder4.AddAttribute(180, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.@_.col.lg._2));
                        __builder4.AddAttribute(181, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(182);
                            __builder5.AddAttribute(183, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(184, "3 of 3");
                            }
                            ));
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
                // Separates the variable width card from "Equal-width multi-row". From this card
                // on, several inner card titles show the Classes value itself instead of a fixed
                // label.
                __builder2.AddMarkupContent(185, "\r\n    ");
                __builder2.OpenComponent<Card>(186);
                __builder2.AddAttribute(187, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<CardTitle>(188);
                    __builder3.AddAttribute(189, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.AddContent(190, "Equal-width multi-row");
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.AddAttribute(191, "Body", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    // The descriptive markup precedes a single Row of five Column components. Four
                    // of them hold cards; the third holds nothing and acts as the line break the
                    // text describes.
                    __builder3.AddMarkupContent(192, "\r\n            Create equal-width columns that span multiple rows by inserting a .w-100 where you want the columns to break to a new line. Make the breaks responsive by mixing the .w-100 with some responsive display utilities.\r\n            ");
                    __builder3.OpenComponent<Row>(193);
                    __builder3.AddAttribute(194, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<Column>(195);
                        __builder4.AddAttribute(196, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.@_));
                        __builder4.AddAttribute(197, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(198);
                            __builder5.AddAttribute(199, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                // AddContent here receives col.@_ as an object, and the builder
                                // stores its string form as an encoded text frame, with null
                                // giving empty text. So the card title shows whatever col.@_ turns
                                // into as text, the same value used for Classes.
                                __builder6.AddContent(200, col.@_);
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(201, "\r\n                ");
                        __builder4.OpenComponent<Column>(202);
                        __builder4.AddAttribute(203, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.@_));
                        __builder4.AddAttribute(204, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(205);
                            __builder5.AddAttribute(206, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(207, col.@_);
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(208, "\r\n                ");
                        // This Column gets col.w100 as Classes and no ChildContent, so it renders
                        // with an empty body. The two Columns before it and the two after it stay
                        // in the same Row; only this element sits between them.
                        __builder4.OpenComponent<Column>(209);
                        __builder4.AddAttribute(210, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.w100));
                        // Closes the empty Column directly after its one attribute. If Column
                        // requires ChildContent this would fail, but the shown code gives it none.
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(211, "\r\n                ");
                        __builder4.OpenComponent<Column>(212);
                        __builder4.AddAttribute(213, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.@_));
                        __builder4.AddAttribute(214, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(215);
                            __builder5.AddAttribute(216, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(217, col.@_);
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(218, "\r\n                ");
                        __builder4.OpenComponent<Column>(219);
                        __builder4.AddAttribute(220, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.@_));
                        __builder4.AddAttribute(221, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(222);
                            __builder5.AddAttribute(223, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(224, col.@_);
                            }
                            ));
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
                // After the equal-width card, the method writes a heading and a raw paragraph
                // directly into ContentMain's fragment, outside any Card, so they sit between
                // cards at the top level of the main area.
                __builder2.AddMarkupContent(225, "\r\n        ");
                // H3 is a component, not a raw tag, so its text goes through a ChildContent
                // fragment. The paragraph below is by contrast inserted as markup.
                __builder2.OpenComponent<H3>(226);
                __builder2.AddAttribute(227, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.AddContent(228, "Responsive classes");
                }
                ));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(229, "\r\n        ");
                // The whole paragraph, including its <p> tags, is one markup frame. Its text is
                // not encoded, and editing it cannot affect any sequence number after 230.
                __builder2.AddMarkupContent(230, "<p>\r\n            Bootstrap’s grid includes five tiers of predefined classes for building complex responsive layouts. Customize the size of your columns on extra small, small, medium, large, or extra large devices however you see fit.\r\n        </p>\r\n    ");
                __builder2.OpenComponent<Card>(231);
                __builder2.AddAttribute(232, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<CardTitle>(233);
                    __builder3.AddAttribute(234, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.AddContent(235, "All breakpoints");
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                // The "All breakpoints" Body holds two Rows: four col.@_ Columns, then col._8
                // beside col._4. Each inner card title shows its Column's Classes value as text.
                __builder2.AddAttribute(236, "Body", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.AddMarkupContent(237, "\r\n            For grids that are the same from the smallest of devices to the largest, use the .col and .col-* classes. Specify a numbered class when you need a particularly sized column; otherwise, feel free to stick to .col.\r\n            ");
                    __builder3.OpenComponent<Row>(238);
                    __builder3.AddAttribute(239, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<Column>(240);
                        __builder4.AddAttribute(241, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.@_));
                        __builder4.AddAttribute(242, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(243);
                            __builder5.AddAttribute(244, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(245, col.@_);
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(246, "\r\n                ");
                        __builder4.OpenComponent<Column>(247);
                        __builder4.AddAttribute(248, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.@_));
                        __builder4.AddAttribute(249, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(250);
                            __builder5.AddAttribute(251, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(252, col.@_);
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(253, "\r\n                ");
                        __builder4.OpenComponent<Column>(254);
                        __builder4.AddAttribute(255, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.@_));
                        __builder4.AddAttribute(256, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(257);
                            __builder5.AddAttribute(258, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(259, col.@_);
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(260, "\r\n                ");
                        __builder4.OpenComponent<Column>(261);
                        __builder4.AddAttribute(262, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.@_));
                        __builder4.AddAttribute(263, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(264);
                            __builder5.AddAttribute(265, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(266, col.@_);
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(267, "\r\n            ");
                    __builder3.OpenComponent<Row>(268);
                    __builder3.AddAttribute(269, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<Column>(270);
                        // col._8 is used both as Classes and, a few lines down, as the card title
                        // text. The two reads happen separately during the same render.
                        __builder4.AddAttribute(271, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col._8));
                        __builder4.AddAttribute(272, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(273);
                            __builder5.AddAttribute(274, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                // The title is the string form of col._8, so the card names the
                                // value its Column received. Changing the Classes member without
                                // changing this read would let label and class disagree.
                                __builder6.AddContent(275, col._8);
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(276, "\r\n                ");
                        __builder4.OpenComponent<Column>(277);
                        __builder4.AddAttribute(278, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col._4));
                        __builder4.AddAttribute(279, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(280);
                            __builder5.AddAttribute(281, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(282, col._4);
                            }
                            ));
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
                __builder2.AddMarkupContent(283, "\r\n    ");
                __builder2.OpenComponent<Card>(284);
                __builder2.AddAttribute(285, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<CardTitle>(286);
                    __builder3.AddAttribute(287, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.AddContent(288, "Stacked to horizontal");
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                // "Stacked to horizontal" shows two Rows: col.sm._8 beside col.sm._4, then three
                // Columns with col.sm. Here too each title repeats its Column's Classes value.
                __builder2.AddAttribute(289, "Body", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.AddMarkupContent(290, "\r\n            Using a single set of .col-sm-* classes, you can create a basic grid system that starts out stacked before becoming horizontal with at the small breakpoint (sm).\r\n            ");
                    __builder3.OpenComponent<Row>(291);
                    __builder3.AddAttribute(292, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<Column>(293);
                        // col.sm._8 is a two-step member access from col.sm. The same chain is
                        // read again for the title, so both show the same value within one render.
                        __builder4.AddAttribute(294, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.sm._8));
                        __builder4.AddAttribute(295, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(296);
                            __builder5.AddAttribute(297, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(298, col.sm._8);
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(299, "\r\n                ");
                        __builder4.OpenComponent<Column>(300);
                        __builder4.AddAttribute(301, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.sm._4));
                        __builder4.AddAttribute(302, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(303);
                            __builder5.AddAttribute(304, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(305, col.sm._4);
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(306, "\r\n            ");
                    __builder3.OpenComponent<Row>(307);
                    __builder3.AddAttribute(308, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<Column>(309);
                        // The second Row's three Columns all use col.sm, like the "Simple" card at
                        // the top. Here, though, each card title displays that value rather than a
                        // fixed string.
                        __builder4.AddAttribute(310, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.sm));
                        __builder4.AddAttribute(311, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(312);
                            __builder5.AddAttribute(313, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                // AddContent with col.sm converts the value to text when the frame
                                // is built, not when Card renders its Title. So the displayed
                                // string is fixed for this render.
                                __builder6.AddContent(314, col.sm);
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(315, "\r\n                ");
                        __builder4.OpenComponent<Column>(316);
                        __builder4.AddAttribute(317, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.sm));
                        __builder4.AddAttribute(318, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(319);
                            __builder5.AddAttribute(320, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(321, col.sm);
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(322, "\r\n                ");
                        __builder4.OpenComponent<Column>(323);
                        __builder4.AddAttribute(324, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col.sm));
                        __builder4.AddAttribute(325, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(326);
                            __builder5.AddAttribute(327, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(328, col.sm);
                            }
                            ));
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
                __builder2.AddMarkupContent(329, "\r\n    ");
                __builder2.OpenComponent<Card>(330);
                __builder2.AddAttribute(331, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<CardTitle>(332);
                    __builder3.AddAttribute(333, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.AddContent(334, "Mix and match");
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                // "Mix and match" has the most Rows of any card: three Rows, each introduced by
                // its own markup sentence. That markup is added to the Body builder between the
                // Rows.
                __builder2.AddAttribute(335, "Body", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.AddMarkupContent(336, "\r\n            Don’t want your columns to simply stack in some grid tiers? Use a combination of different classes for each tier as needed. See the example below for a better idea of how it all works.\r\n            Stack the columns on mobile by making one full-width and the other half-width\r\n            ");
                    __builder3.OpenComponent<Row>(337);
                    __builder3.AddAttribute(338, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<Column>(339);
                        // Classes is read from the chain col._12.col.md._8, and the same chain
                        // supplies the title. Its sibling Column uses col._6.col.md._4, so the two
                        // Columns of this Row differ in both steps of the chain.
                        __builder4.AddAttribute(340, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col._12.col.md._8));
                        __builder4.AddAttribute(341, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(342);
                            __builder5.AddAttribute(343, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                // Printing the chain's value as the title keeps each demo card
                                // labelled with exactly what its Column got, the same pattern as
                                // in the earlier cards.
                                __builder6.AddContent(344, col._12.col.md._8);
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(345, "\r\n                ");
                        __builder4.OpenComponent<Column>(346);
                        __builder4.AddAttribute(347, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col._6.col.md._4));
                        __builder4.AddAttribute(348, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(349);
                            __builder5.AddAttribute(350, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(351, col._6.col.md._4);
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    // This sentence is raw markup placed between the first and second Rows. Its
                    // 33.3% figure is part of the text only and is not computed anywhere.
                    __builder3.AddMarkupContent(352, "\r\n            Columns start at 50% wide on mobile and bump up to 33.3% wide on desktop\r\n            ");
                    __builder3.OpenComponent<Row>(353);
                    __builder3.AddAttribute(354, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<Column>(355);
                        // All three Columns of this Row use col._6.col.md._4, the same chain as
                        // the second Column of the Row above. Only sequence numbers tell them
                        // apart.
                        __builder4.AddAttribute(356, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col._6.col.md._4));
                        __builder4.AddAttribute(357, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(358);
                            __builder5.AddAttribute(359, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(360, col._6.col.md._4);
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(361, "\r\n                ");
                        __builder4.OpenComponent<Column>(362);
                        __builder4.AddAttribute(363, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col._6.col.md._4));
                        __builder4.AddAttribute(364, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(365);
                            __builder5.AddAttribute(366, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(367, col._6.col.md._4);
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(368, "\r\n                ");
                        __builder4.OpenComponent<Column>(369);
                        __builder4.AddAttribute(370, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col._6.col.md._4));
                        __builder4.AddAttribute(371, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(372);
                            __builder5.AddAttribute(373, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(374, col._6.col.md._4);
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    // The last explanatory sentence precedes a Row of two col._6 Columns, the
                    // final example on the page.
                    __builder3.AddMarkupContent(375, "\r\n            Columns are always 50% wide, on mobile and desktop\r\n            ");
                    __builder3.OpenComponent<Row>(376);
                    __builder3.AddAttribute(377, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<Column>(378);
                        // col._6 is also the Classes value of the middle Column in the width card
                        // above, so both places read the same member.
                        __builder4.AddAttribute(379, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col._6));
                        __builder4.AddAttribute(380, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(381);
                            __builder5.AddAttribute(382, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(383, col._6);
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(384, "\r\n                ");
                        __builder4.OpenComponent<Column>(385);
                        __builder4.AddAttribute(386, "Classes", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(col._6));
                        __builder4.AddAttribute(387, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<Card>(388);
                            __builder5.AddAttribute(389, "Title", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(390, col._6);
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                // Closes the last outer card inside ContentMain's fragment. Nothing after it is
                // written into __builder2, so a new card added here still needs numbers above 390.
                __builder2.CloseComponent();
            }
            ));
            // Closes ContentMain, the second top-level component, and ends the tree. With
            // ContentHeader closed earlier, the outer builder now holds exactly these two
            // components and the line break between them.
            __builder.CloseComponent();
        }
    }
}
