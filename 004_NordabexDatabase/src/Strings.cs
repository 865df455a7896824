/*
 * Holds as constants every fixed text that the seeding writes, grouped by what it fills: culture,
 * employees, members, barcodes, vendors, warehouses, layouts, the scanner key mapping, menu grants
 * and resource keys. Nothing here runs. Changing a value changes what gets written, while renaming
 * a constant only breaks callers at compile time. Several texts are repeated inside others, such
 * as the tax and TEL digits in the layout lines, so they must be changed together. In the last two
 * groups each value is its own name, not display text.
 */
namespace Nordabex.Database
{
    /// <summary>
    /// The fixed texts SeedData writes: resource keys, ids, codes, barcodes and layouts.
    /// </summary>
    public static class Strings
    {
        // Culture of the seeding thread
        public const string ctl00551 = "en-US";

        // Employees: the first one's id (also its password) is the creator of every seeded row
        public const string ctl00001 = "admin";
        /// <summary>
        /// The two staff texts differ only in the case of the first letter, so a case-insensitive
        /// comparison treats them as equal.
        /// </summary>
        public const string ctl00385 = "staff";
        public const string ctl00386 = "Staff";
        /// <summary>
        /// These ten digits follow the pattern of the two member numbers below and continue it with
        /// 3, so a further number in this pattern that must not collide would end in 4.
        /// </summary>
        public const string ctl00557 = "0800000003";

        // Empty text: no logo, no last name, no footer, a walk-in customer or requisitioner
        public const string ctl00426 = "";

        // Members and requisitioners (the same two ids)
        public const string ctl00004 = "0000000001";
        /// <summary>
        /// The ids are ten-digit, zero-padded counters, so 1 becomes 0000000001 and text order
        /// matches number order.
        /// </summary>
        public const string ctl00008 = "0000000002";
        /// <summary>
        /// Here the padding starts with 080 and the last digit counts up, the same pattern as
        /// ctl00557 among the employees.
        /// </summary>
        public const string ctl00011 = "0800000001";
        public const string ctl00455 = "0800000002";
        public const string ctl00012 = "member@example.com";
        /// <summary>
        /// First and last names go in pairs: ctl00337 with ctl00338, and ctl00339 with ctl00552.
        /// </summary>
        public const string ctl00337 = "John";
        public const string ctl00338 = "Smith";
        public const string ctl00339 = "Jane";
        public const string ctl00552 = "Doe";

        // Product barcodes, one per product (in-store EAN-13 range 200)
        public const string ctl00003 = "2000000000015";
        /// <summary>
        /// Each barcode is a 12-digit body plus an EAN-13 check digit. Digits in odd places weigh 1
        /// and in even places 3, so 2×1 + 2×3 = 8 and the check digit is (10 − 8) mod 10 = 2, which
        /// gives 2000000000022.
        /// </summary>
        public const string ctl00335 = "2000000000022";
        public const string ctl00340 = "2000000000039";
        public const string ctl00345 = "2000000000046";
        public const string ctl00346 = "2000000000053";
        /// <summary>
        /// The constant numbers do not follow the barcode order, since ctl00336 holds the sixth, so
        /// look a barcode up by its value.
        /// </summary>
        public const string ctl00336 = "2000000000060";
        public const string ctl00350 = "2000000000077";
        public const string ctl00351 = "2000000000084";
        public const string ctl00384 = "2000000000091";
        /// <summary>
        /// From the tenth barcode on, the body's eleventh digit is 1 with weight 1, so 2 + 1 + 0 =
        /// 3 and the check digit is 7. A new barcode needs its check digit worked out this way, not
        /// just the next number.
        /// </summary>
        public const string ctl00387 = "2000000000107";
        public const string ctl00396 = "2000000000114";
        public const string ctl00399 = "2000000000121";

        // Table name: prefix, separator, number
        public const string ctl00006 = " ";

        // Settings row id
        public const string ctl00015 = "1";

        // Vendors, purchase order and quotation
        public const string ctl00369 = "V0001";
        /// <summary>
        /// Vendor codes are V plus four zero-padded digits, so V0002 sorts after V0001 as text.
        /// </summary>
        public const string ctl00376 = "V0002";
        /// <summary>
        /// These are the same nine digits that follow TEL in ctl00427 and ctl00494, so change all
        /// three together.
        /// </summary>
        public const string ctl00367 = "020000000";
        /// <summary>
        /// Thirteen zeros, the same digits that follow TAX ID in ctl00457 and ctl00494.
        /// </summary>
        public const string ctl00019 = "0000000000000";
        public const string ctl00373 = "Default";

        // Warehouses and their locations
        public const string ctl00341 = "WH01";
        /// <summary>
        /// A location code is the warehouse code, then -L, then a two-digit number, so WH02-L02
        /// lies in WH02.
        /// </summary>
        public const string ctl00344 = "WH02";
        public const string ctl00347 = "WH01-L01";
        public const string ctl00349 = "WH01-L02";
        /// <summary>
        /// This is WH02's first location, although ctl00352 below has a lower number, so the values
        /// give the order, not the names.
        /// </summary>
        public const string ctl00556 = "WH02-L01";
        public const string ctl00352 = "WH02-L02";

        // Layout types, each also the Name of a DocumentDesign
        public const string ctl00456 = "Receipt58mm";
        /// <summary>
        /// There are thirteen layout types. The three receipt names differ only in their width in
        /// millimetres.
        /// </summary>
        public const string ctl00459 = "Receipt75mm";
        public const string ctl00564 = "Receipt80mm";
        public const string ctl00469 = "A5";
        /// <summary>
        /// A5 and A4 stand alone here, and the billing and requisition names carry them as
        /// suffixes.
        /// </summary>
        public const string ctl00506 = "A4";
        public const string ctl00505 = "BillingA5";
        public const string ctl00489 = "BillingA4";
        public const string ctl00495 = "BillingNoteA5";
        public const string ctl00491 = "DeliveryInvoice";
        public const string ctl00492 = "RequisitionDocument";
        public const string ctl00568 = "CreditNote";
        public const string ctl00466 = "RequisitionA4";
        public const string ctl00566 = "RequisitionA5";

        // Layout texts
        public const string ctl00457 = "TAX ID 0000000000000";
        public const string ctl00427 = "TEL 020000000";
        /// <summary>
        /// This is exactly ctl00457 and ctl00427 joined by one space. It does not refer to them, so
        /// an edit to either must be repeated here.
        /// </summary>
        public const string ctl00494 = "TAX ID 0000000000000 TEL 020000000";
        /// <summary>
        /// Requested by, Approved by and Received by follow in that order, although their numbers
        /// run 511, 468, 512.
        /// </summary>
        public const string ctl00467 = "Requisition";
        public const string ctl00511 = "Requested by";
        public const string ctl00468 = "Approved by";
        public const string ctl00512 = "Received by";

        // Page designs: the list of layout items, empty
        public const string ctl00540 = "[]";
        /// <summary>
        /// Eleven separate constants hold the same empty list, so one design can be changed without
        /// touching the others.
        /// </summary>
        public const string ctl00541 = "[]";
        public const string ctl00542 = "[]";
        public const string ctl00543 = "[]";
        public const string ctl00544 = "[]";
        public const string ctl00545 = "[]";
        public const string ctl00546 = "[]";
        public const string ctl00547 = "[]";
        public const string ctl00548 = "[]";
        public const string ctl00549 = "[]";
        public const string ctl00550 = "[]";

        // Barcode mapping: what a barcode scanner types on the number row of the Thai
        // keyboard layout, mapped to the digit or sign of the same key.
        // ctl00164 ("-") is also the credit-day text of the purchase order and quotation
        public const string ctl00519 = "\u0E45";  // key 1
        /// <summary>
        /// For the digit keys, each key's character comes first and the digit it stands for second,
        /// so key 1 reads ctl00519 then ctl00520.
        /// </summary>
        public const string ctl00520 = "1";
        /// <summary>
        /// Key 2 sends a plain slash, so this pair maps / to 2.
        /// </summary>
        public const string ctl00521 = "/";  // key 2
        public const string ctl00522 = "2";
        /// <summary>
        /// One constant serves both as key 3's character and as the credit-day text, so changing it
        /// for one changes the other.
        /// </summary>
        public const string ctl00164 = "-";  // key 3
        public const string ctl00523 = "3";
        /// <summary>
        /// Each escape is a single char, so every mapped key is a one-character string, like the
        /// digit it maps to.
        /// </summary>
        public const string ctl00524 = "\u0E20";  // key 4
        public const string ctl00525 = "4";
        public const string ctl00526 = "\u0E16";  // key 5
        public const string ctl00527 = "5";
        public const string ctl00528 = "\u0E38";  // key 6
        public const string ctl00529 = "6";
        public const string ctl00530 = "\u0E36";  // key 7
        public const string ctl00531 = "7";
        public const string ctl00532 = "\u0E04";  // key 8
        public const string ctl00533 = "8";
        public const string ctl00534 = "\u0E15";  // key 9
        public const string ctl00535 = "9";
        public const string ctl00536 = "\u0E08";  // key 0
        public const string ctl00537 = "0";
        public const string ctl00538 = "\u0E02";  // key -
        /// <summary>
        /// Key = gives its character first and then its sign, in the same order as the digit pairs.
        /// </summary>
        public const string ctl00567 = "\u0E0A";  // key =
        public const string ctl00539 = "=";

        // Menu names granted to employees
        public const string ctl00388 = "ctl00388";
        /// <summary>
        /// From here on, each value equals its constant's name. The menu names run without gaps
        /// from ctl00600 to ctl00677, plus ctl00388, for 79 in all.
        /// </summary>
        public const string ctl00600 = "ctl00600";
        public const string ctl00601 = "ctl00601";
        public const string ctl00602 = "ctl00602";
        public const string ctl00603 = "ctl00603";
        public const string ctl00604 = "ctl00604";
        public const string ctl00605 = "ctl00605";
        public const string ctl00606 = "ctl00606";
        public const string ctl00607 = "ctl00607";
        public const string ctl00608 = "ctl00608";
        public const string ctl00609 = "ctl00609";
        public const string ctl00610 = "ctl00610";
        public const string ctl00611 = "ctl00611";
        public const string ctl00612 = "ctl00612";
        public const string ctl00613 = "ctl00613";
        public const string ctl00614 = "ctl00614";
        public const string ctl00615 = "ctl00615";
        public const string ctl00616 = "ctl00616";
        public const string ctl00617 = "ctl00617";
        public const string ctl00618 = "ctl00618";
        public const string ctl00619 = "ctl00619";
        public const string ctl00620 = "ctl00620";
        public const string ctl00621 = "ctl00621";
        public const string ctl00622 = "ctl00622";
        public const string ctl00623 = "ctl00623";
        public const string ctl00624 = "ctl00624";
        public const string ctl00625 = "ctl00625";
        public const string ctl00626 = "ctl00626";
        public const string ctl00627 = "ctl00627";
        public const string ctl00628 = "ctl00628";
        public const string ctl00629 = "ctl00629";
        public const string ctl00630 = "ctl00630";
        public const string ctl00631 = "ctl00631";
        public const string ctl00632 = "ctl00632";
        public const string ctl00633 = "ctl00633";
        public const string ctl00634 = "ctl00634";
        public const string ctl00635 = "ctl00635";
        public const string ctl00636 = "ctl00636";
        public const string ctl00637 = "ctl00637";
        public const string ctl00638 = "ctl00638";
        public const string ctl00639 = "ctl00639";
        public const string ctl00640 = "ctl00640";
        public const string ctl00641 = "ctl00641";
        public const string ctl00642 = "ctl00642";
        public const string ctl00643 = "ctl00643";
        public const string ctl00644 = "ctl00644";
        public const string ctl00645 = "ctl00645";
        public const string ctl00646 = "ctl00646";
        public const string ctl00647 = "ctl00647";
        public const string ctl00648 = "ctl00648";
        public const string ctl00649 = "ctl00649";
        public const string ctl00650 = "ctl00650";
        public const string ctl00651 = "ctl00651";
        public const string ctl00652 = "ctl00652";
        public const string ctl00653 = "ctl00653";
        public const string ctl00654 = "ctl00654";
        public const string ctl00655 = "ctl00655";
        public const string ctl00656 = "ctl00656";
        public const string ctl00657 = "ctl00657";
        public const string ctl00658 = "ctl00658";
        public const string ctl00659 = "ctl00659";
        public const string ctl00660 = "ctl00660";
        public const string ctl00661 = "ctl00661";
        public const string ctl00662 = "ctl00662";
        public const string ctl00663 = "ctl00663";
        public const string ctl00664 = "ctl00664";
        public const string ctl00665 = "ctl00665";
        public const string ctl00666 = "ctl00666";
        public const string ctl00667 = "ctl00667";
        public const string ctl00668 = "ctl00668";
        public const string ctl00669 = "ctl00669";
        public const string ctl00670 = "ctl00670";
        public const string ctl00671 = "ctl00671";
        public const string ctl00672 = "ctl00672";
        public const string ctl00673 = "ctl00673";
        public const string ctl00674 = "ctl00674";
        public const string ctl00675 = "ctl00675";
        public const string ctl00676 = "ctl00676";
        /// <summary>
        /// This is the last menu name. The resource keys that follow have values of the same form
        /// but are not part of this list.
        /// </summary>
        public const string ctl00677 = "ctl00677";

        // Keys into the caller's resource dictionary
        public const string ctl00162 = "ctl00162";
        /// <summary>
        /// The displayed text comes from the caller's dictionary under this value, so editing a
        /// value here looks up a different key instead of changing any wording.
        /// </summary>
        public const string ctl00342 = "ctl00342";
        public const string ctl00343 = "ctl00343";
        public const string ctl00348 = "ctl00348";
        public const string ctl00353 = "ctl00353";
        public const string ctl00354 = "ctl00354";
        public const string ctl00355 = "ctl00355";
        public const string ctl00356 = "ctl00356";
        public const string ctl00357 = "ctl00357";
        public const string ctl00358 = "ctl00358";
        public const string ctl00359 = "ctl00359";
        public const string ctl00360 = "ctl00360";
        public const string ctl00361 = "ctl00361";
        public const string ctl00362 = "ctl00362";
        public const string ctl00363 = "ctl00363";
        public const string ctl00364 = "ctl00364";
        public const string ctl00365 = "ctl00365";
        public const string ctl00366 = "ctl00366";
        /// <summary>
        /// The numbering crosses groups: ctl00367 and ctl00369, both vendor texts, sit on either
        /// side of this key, so some gaps in this list are other groups' constants.
        /// </summary>
        public const string ctl00368 = "ctl00368";
        public const string ctl00370 = "ctl00370";
        public const string ctl00371 = "ctl00371";
        public const string ctl00372 = "ctl00372";
        public const string ctl00374 = "ctl00374";
        public const string ctl00375 = "ctl00375";
        public const string ctl00377 = "ctl00377";
        public const string ctl00378 = "ctl00378";
        public const string ctl00379 = "ctl00379";
        public const string ctl00380 = "ctl00380";
        public const string ctl00381 = "ctl00381";
        public const string ctl00382 = "ctl00382";
        public const string ctl00383 = "ctl00383";
        public const string ctl00389 = "ctl00389";
        public const string ctl00390 = "ctl00390";
        public const string ctl00391 = "ctl00391";
        public const string ctl00392 = "ctl00392";
        public const string ctl00393 = "ctl00393";
        public const string ctl00394 = "ctl00394";
        public const string ctl00395 = "ctl00395";
        public const string ctl00397 = "ctl00397";
        public const string ctl00398 = "ctl00398";
        public const string ctl00400 = "ctl00400";
        public const string ctl00401 = "ctl00401";
        public const string ctl00402 = "ctl00402";
        public const string ctl00403 = "ctl00403";
        public const string ctl00404 = "ctl00404";
        public const string ctl00405 = "ctl00405";
        public const string ctl00406 = "ctl00406";
        public const string ctl00407 = "ctl00407";
        public const string ctl00408 = "ctl00408";
        public const string ctl00409 = "ctl00409";
        public const string ctl00410 = "ctl00410";
        public const string ctl00411 = "ctl00411";
        public const string ctl00412 = "ctl00412";
        public const string ctl00413 = "ctl00413";
        public const string ctl00414 = "ctl00414";
        public const string ctl00415 = "ctl00415";
        public const string ctl00416 = "ctl00416";
        public const string ctl00417 = "ctl00417";
        public const string ctl00418 = "ctl00418";
        public const string ctl00419 = "ctl00419";
        public const string ctl00420 = "ctl00420";
        public const string ctl00421 = "ctl00421";
        public const string ctl00422 = "ctl00422";
        public const string ctl00423 = "ctl00423";
        public const string ctl00428 = "ctl00428";
        public const string ctl00429 = "ctl00429";
        public const string ctl00431 = "ctl00431";
        public const string ctl00440 = "ctl00440";
        public const string ctl00458 = "ctl00458";
        public const string ctl00460 = "ctl00460";
        public const string ctl00461 = "ctl00461";
        public const string ctl00462 = "ctl00462";
        public const string ctl00463 = "ctl00463";
        public const string ctl00464 = "ctl00464";
        public const string ctl00465 = "ctl00465";
        public const string ctl00486 = "ctl00486";
        public const string ctl00507 = "ctl00507";
        public const string ctl00508 = "ctl00508";
        public const string ctl00509 = "ctl00509";
        public const string ctl00510 = "ctl00510";
        public const string ctl00513 = "ctl00513";
        public const string ctl00514 = "ctl00514";
        public const string ctl00515 = "ctl00515";
        public const string ctl00516 = "ctl00516";
        public const string ctl00518 = "ctl00518";
        public const string ctl00553 = "ctl00553";
        public const string ctl00554 = "ctl00554";
        public const string ctl00555 = "ctl00555";
        public const string ctl00558 = "ctl00558";
        public const string ctl00559 = "ctl00559";
        public const string ctl00560 = "ctl00560";
        public const string ctl00561 = "ctl00561";
        public const string ctl00562 = "ctl00562";
        public const string ctl00563 = "ctl00563";
        /// <summary>
        /// This is the last resource key. Its neighbours ctl00564, ctl00566 and ctl00568 are layout
        /// types, not keys.
        /// </summary>
        public const string ctl00565 = "ctl00565";
    }
}
