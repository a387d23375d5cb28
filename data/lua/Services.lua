-- What the C# services take from the scripts when they start: where error reports go
-- (HttpPostDingDingRobot, the address in Config server), the words the chat filter masks
-- (StringFilterLogic, Config filterWords) and where pictures are stored (QCloudManager, Config qcloud).
require "Config"

Services = {}

function Services.LoadFilterWords()
  local w = Config.Get("filterWords")
  StringFilterLogic.ins:insertFilterWords(w.filter or {}, w.judge or {}, w.breakIn or {}, w.white or {})
end

if HttpPostDingDingRobot then
  local url = Config.Get("server").reportUrl
  HttpPostDingDingRobot.DingDingRobotURL = url
  HttpPostDingDingRobot.DingDingRobotErrorURL = url
end
if StringFilterLogic then Services.LoadFilterWords() end
if QCloudManager then
  local c = Config.Get("qcloud")
  QCloudManager.Init(c.bucket, c.secretId, c.secretKey, c.region, c.cdnHttp, c.isEncrypt)
end
