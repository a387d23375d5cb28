-- The word filter's lists (StringFilterLogic): words names may not hold (filter), words chat masks
-- (judge), marks that may split a word (breakIn) and phrases kept as written (white).
return { filter = { "admin" }, judge = { "admin", "scam", "scammer" }, breakIn = { ".", "-" }, white = {} }
