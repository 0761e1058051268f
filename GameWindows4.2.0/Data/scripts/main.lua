-- The client's Lua entry: LuaMgr calls init once, then the per-frame and message hooks.
local main = {}
local frames = 0

function main.init()
  main.log_info("main.init")
end

function main.Update()
  frames = frames + 1
  -- Network callbacks and received protocols are delivered here, on the main thread.
  Game.lua.LuaNetWork.Update()
end

function main.LateUpdate()
end

function main.SecondUpdate(now)
  main.log_info("main.SecondUpdate " .. now .. ", frames " .. frames)
end

function main.on_message(msg)
  main.log_info("main.on_message " .. msg)
end

function main.log_info(text)
  print(text)
  io.stdout:flush()
end

-- Protocols the server sends arrive here (LuaNetWork.Receive).
function LuaNetWorkReceive(type, buf)
  main.log_info("LuaNetWorkReceive " .. type)
end

return main
