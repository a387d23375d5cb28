-- Error reports (HttpPostDingDingRobot) go to the address in Config server, set before anything
-- creates the reporter.
require "Config"

if HttpPostDingDingRobot then
  local url = Config.Get("server").reportUrl
  HttpPostDingDingRobot.DingDingRobotURL = url
  HttpPostDingDingRobot.DingDingRobotErrorURL = url
end
