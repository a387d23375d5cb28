-- Config tables by name: Config.Get("monster") is what module Config/monster returns, rows keyed by
-- id; a name with no module reads as an empty table.
Config = { tables = {} }

function Config.Get(name)
  local t = Config.tables[name]
  if t == nil then
    local ok, v = pcall(require, "Config." .. name)
    t = ok and type(v) == "table" and v or {}
    Config.tables[name] = t
  end
  return t
end

function Config.Row(name, id)
  return Config.Get(name)[id]
end

function Config.Value(name, id, key)
  local row = Config.Row(name, id)
  if row then return row[key] end
end
